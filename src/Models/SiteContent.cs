/*
 * Immutable records for bilingual site content: clinic details, dental services and team members,
 * with most text held as an Ar and En pair. Every property is init-only, and nearly all are
 * required, so each instance must be built with an object initializer that sets them.
 */
namespace GalvaTia.Api.Models;

/// <summary>
/// Any initializer that leaves out a required member fails to compile, so adding a required
/// property here breaks every place that constructs one.
/// </summary>
public record ClinicInfo
{
    public required string NameAr { get; init; }
    public required string NameEn { get; init; }
    public required string TaglineAr { get; init; }
    public required string TaglineEn { get; init; }
    public required string DescriptionAr { get; init; }
    public required string DescriptionEn { get; init; }
    public required string DoctorNameAr { get; init; }
    public required string DoctorNameEn { get; init; }
    public required string DoctorTitleAr { get; init; }
    public required string DoctorTitleEn { get; init; }
    public required string AddressAr { get; init; }
    public required string AddressEn { get; init; }
    public required string Phone { get; init; }
    public required string WhatsApp { get; init; }
    public required string FacebookUrl { get; init; }
    public required string WorkingHoursAr { get; init; }
    public required string WorkingHoursEn { get; init; }
    /// <summary>
    /// The record does no range checking, so any double value is accepted.
    /// </summary>
    public required double Latitude { get; init; }
    public required double Longitude { get; init; }
    /// <summary>
    /// Record equality compares these lists by reference, not by their items.
    /// </summary>
    public required IReadOnlyList<string> HighlightsAr { get; init; }
    public required IReadOnlyList<string> HighlightsEn { get; init; }
}

public record DentalService
{
    /// <summary>
    /// Nothing in the record keeps Id values unique.
    /// </summary>
    public required int Id { get; init; }
    public required string NameAr { get; init; }
    public required string NameEn { get; init; }
    public required string DescriptionAr { get; init; }
    public required string DescriptionEn { get; init; }
    public required string Icon { get; init; }
    public required string Category { get; init; }
    /// <summary>
    /// This is the only optional member, and it is false when the initializer leaves it out.
    /// </summary>
    public bool IsFeatured { get; init; }
}

public record TeamMember
{
    public required int Id { get; init; }
    public required string NameAr { get; init; }
    public required string NameEn { get; init; }
    public required string TitleAr { get; init; }
    public required string TitleEn { get; init; }
    public required string BioAr { get; init; }
    public required string BioEn { get; init; }
}
