/*
 * One entry on the before/after page. The endpoint returns only rows with IsActive set, in
 * ascending SortOrder, and the seeder adds no rows of this kind.
 */
namespace GalvaTia.Api.Data.Entities;

public class BeforeAfterItemEntity
{
    public int Id { get; set; }
    public int SortOrder { get; set; }
    /// <summary>
    /// An inactive row is dropped by the endpoint even when it has the lowest SortOrder.
    /// </summary>
    public bool IsActive { get; set; }
    public string TitleAr { get; set; } = string.Empty;
    public string TitleEn { get; set; } = string.Empty;
    public string DescriptionAr { get; set; } = string.Empty;
    public string DescriptionEn { get; set; } = string.Empty;
    public string ServiceAr { get; set; } = string.Empty;
    public string ServiceEn { get; set; } = string.Empty;
    public string BeforeMediaType { get; set; } = string.Empty;
    public string BeforeMediaUrl { get; set; } = string.Empty;
    public string AfterMediaType { get; set; } = string.Empty;
    public string AfterMediaUrl { get; set; } = string.Empty;
    public string DisplayMode { get; set; } = string.Empty;
}
