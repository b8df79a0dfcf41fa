/*
 * Serves one read-only endpoint that builds the before/after page: it loads a single settings row
 * and the active items, copies both into response models, and returns them together. Nothing is
 * written, so both queries skip change tracking.
 */
using GalvaTia.Api.Data;
using GalvaTia.Api.Data.Entities;
using GalvaTia.Api.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace GalvaTia.Api.Controllers;

[ApiController]
[Route("api/[controller]")]
public class BeforeAfterController : ControllerBase
{
    private readonly AppDbContext _db;

    public BeforeAfterController(AppDbContext db)
    {
        _db = db;
    }

    [HttpGet]
    public async Task<ActionResult<BeforeAfterPage>> Get(CancellationToken ct)
    {
        // FirstAsync throws if the settings table is empty, so the request fails rather than
        // getting defaults; with several rows and no OrderBy, which row is taken is not fixed.
        var settings = await _db.BeforeAfterSettings.AsNoTracking().FirstAsync(ct);

        var items = await _db.BeforeAfterItems
            .AsNoTracking()
            .Where(x => x.IsActive)
            .OrderBy(x => x.SortOrder)
            .Select(x => new BeforeAfterItem
            {
                Id = x.Id,
                SortOrder = x.SortOrder,
                TitleAr = x.TitleAr,
                TitleEn = x.TitleEn,
                DescriptionAr = x.DescriptionAr,
                DescriptionEn = x.DescriptionEn,
                ServiceAr = x.ServiceAr,
                ServiceEn = x.ServiceEn,
                BeforeMediaType = x.BeforeMediaType,
                BeforeMediaUrl = x.BeforeMediaUrl,
                AfterMediaType = x.AfterMediaType,
                AfterMediaUrl = x.AfterMediaUrl,
                DisplayMode = x.DisplayMode
            })
            .ToListAsync(ct);

        return Ok(new BeforeAfterPage
        {
            Settings = new BeforeAfterSettings
            {
                PageTitleAr = settings.PageTitleAr,
                PageTitleEn = settings.PageTitleEn,
                PageSubtitleAr = settings.PageSubtitleAr,
                PageSubtitleEn = settings.PageSubtitleEn,
                GridColumns = settings.GridColumns,
                DefaultDisplayMode = settings.DefaultDisplayMode
            },
            Items = items
        });
    }
}
