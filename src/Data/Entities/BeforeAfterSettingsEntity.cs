/*
 * Page-wide settings for the before/after page. While no row exists, that endpoint answers with a
 * server error, and the seeder writes none.
 */
namespace GalvaTia.Api.Data.Entities;

public class BeforeAfterSettingsEntity
{
    public int Id { get; set; }
    /// <summary>
    /// A second row with the same Key is refused when saved.
    /// </summary>
    public string Key { get; set; } = string.Empty;
    public string PageTitleAr { get; set; } = string.Empty;
    public string PageTitleEn { get; set; } = string.Empty;
    public string PageSubtitleAr { get; set; } = string.Empty;
    public string PageSubtitleEn { get; set; } = string.Empty;
    public int GridColumns { get; set; }
    public string DefaultDisplayMode { get; set; } = string.Empty;
}
