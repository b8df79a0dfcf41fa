/*
 * Holds the one clinic profile row that the clinic endpoint reads, with its text kept in Ar and En
 * pairs. When the row is missing, the endpoint answers with a server error.
 */
namespace GalvaTia.Api.Data.Entities;

/// <summary>
/// The clinic profile row; the highlight lists are stored as JSON arrays of strings.
/// </summary>
public class ClinicInfoEntity
{
    public int Id { get; set; }
    /// <summary>
    /// The seeder writes "main"; adding a second row with the same Key fails on save.
    /// </summary>
    public string Key { get; set; } = string.Empty;
    public string NameAr { get; set; } = string.Empty;
    public string NameEn { get; set; } = string.Empty;
    public string TaglineAr { get; set; } = string.Empty;
    public string TaglineEn { get; set; } = string.Empty;
    public string DescriptionAr { get; set; } = string.Empty;
    public string DescriptionEn { get; set; } = string.Empty;
    public string DoctorNameAr { get; set; } = string.Empty;
    public string DoctorNameEn { get; set; } = string.Empty;
    public string DoctorTitleAr { get; set; } = string.Empty;
    public string DoctorTitleEn { get; set; } = string.Empty;
    public string AddressAr { get; set; } = string.Empty;
    public string AddressEn { get; set; } = string.Empty;
    public string Phone { get; set; } = string.Empty;
    public string WhatsApp { get; set; } = string.Empty;
    public string FacebookUrl { get; set; } = string.Empty;
    public string WorkingHoursAr { get; set; } = string.Empty;
    public string WorkingHoursEn { get; set; } = string.Empty;
    public double Latitude { get; set; }
    public double Longitude { get; set; }
    /// <summary>
    /// The seeder fills these with JsonSerializer. If the stored text is the JSON null, it reads
    /// back as an empty list rather than as an error.
    /// </summary>
    public string HighlightsArJson { get; set; } = string.Empty;
    public string HighlightsEnJson { get; set; } = string.Empty;
}
