/*
 * One patient testimonial. The endpoint returns only active rows in ascending SortOrder, and the
 * seeder copies Rating from the store unchanged, with no range check.
 */
namespace GalvaTia.Api.Data.Entities;

public class TestimonialEntity
{
    public int Id { get; set; }
    public int SortOrder { get; set; }
    public bool IsActive { get; set; }
    public string PatientNameAr { get; set; } = string.Empty;
    public string PatientNameEn { get; set; } = string.Empty;
    public string ContentAr { get; set; } = string.Empty;
    public string ContentEn { get; set; } = string.Empty;
    public int Rating { get; set; }
    public string ServiceAr { get; set; } = string.Empty;
    public string ServiceEn { get; set; } = string.Empty;
}
