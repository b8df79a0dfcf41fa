/*
 * Bilingual patient review whose required init-only fields must all be set at creation and cannot
 * be reassigned afterward.
 */
namespace GalvaTia.Api.Models;

public record Testimonial
{
    public required int Id { get; init; }
    public required string PatientNameAr { get; init; }
    public required string PatientNameEn { get; init; }
    public required string ContentAr { get; init; }
    public required string ContentEn { get; init; }
    public required int Rating { get; init; }
    public required string ServiceAr { get; init; }
    public required string ServiceEn { get; init; }
}
