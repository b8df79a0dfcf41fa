/*
 * One clinic service row, seeded with its store Id and its list position as SortOrder. Unlike team
 * and testimonial rows, it has no IsActive flag.
 */
namespace GalvaTia.Api.Data.Entities;

public class ServiceEntity
{
    public int Id { get; set; }
    public int SortOrder { get; set; }
    public string NameAr { get; set; } = string.Empty;
    public string NameEn { get; set; } = string.Empty;
    public string DescriptionAr { get; set; } = string.Empty;
    public string DescriptionEn { get; set; } = string.Empty;
    public string Icon { get; set; } = string.Empty;
    public string Category { get; set; } = string.Empty;
    public bool IsFeatured { get; set; }
}
