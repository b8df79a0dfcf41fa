/*
 * Response shapes for the before/after endpoint, built from the settings and item entities;
 * IsActive and Key are not part of the response. Every property is required, so each one must be
 * set whenever a record is built.
 */
namespace GalvaTia.Api.Models;

/// <summary>
/// The before/after page: its settings and the active items in SortOrder.
/// </summary>
public record BeforeAfterPage
{
    public required BeforeAfterSettings Settings { get; init; }
    public required IReadOnlyList<BeforeAfterItem> Items { get; init; }
}

public record BeforeAfterSettings
{
    public required string PageTitleAr { get; init; }
    public required string PageTitleEn { get; init; }
    public required string PageSubtitleAr { get; init; }
    public required string PageSubtitleEn { get; init; }
    /// <summary>
    /// Passed through unchanged from the settings row: the test stores 3 and reads 3 back.
    /// </summary>
    public required int GridColumns { get; init; }
    public required string DefaultDisplayMode { get; init; }
}

public record BeforeAfterItem
{
    public required int Id { get; init; }
    public required int SortOrder { get; init; }
    public required string TitleAr { get; init; }
    public required string TitleEn { get; init; }
    public required string DescriptionAr { get; init; }
    public required string DescriptionEn { get; init; }
    public required string ServiceAr { get; init; }
    public required string ServiceEn { get; init; }
    /// <summary>
    /// Media types and URLs are plain strings copied from the entity; the test shows AfterMediaUrl
    /// coming back exactly as stored.
    /// </summary>
    public required string BeforeMediaType { get; init; }
    public required string BeforeMediaUrl { get; init; }
    public required string AfterMediaType { get; init; }
    public required string AfterMediaUrl { get; init; }
    public required string DisplayMode { get; init; }
}
