/*
 * Serves read-only clinic content over three GET endpoints: the clinic profile, the active team
 * members and the active testimonials. Each action reads through the injected context without
 * change tracking and copies entity rows into API models that carry Arabic and English text side
 * by side. The profile's highlight lists are stored as JSON string arrays and deserialized on
 * every request.
 */
using System.Text.Json;
using GalvaTia.Api.Data;
using GalvaTia.Api.Data.Entities;
using GalvaTia.Api.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace GalvaTia.Api.Controllers;

[ApiController]
[Route("api/[controller]")]
public class ClinicController : ControllerBase
{
    private readonly AppDbContext _db;

    public ClinicController(AppDbContext db)
    {
        _db = db;
    }

    [HttpGet]
    public async Task<ActionResult<ClinicInfo>> Get(CancellationToken ct)
    {
        // FirstAsync throws when the ClinicInfo table is empty, so this endpoint depends on a
        // seeded row; with several rows, whichever one the database returns first is used because
        // no ordering is applied.
        var c = await _db.ClinicInfo.AsNoTracking().FirstAsync(ct);
        // A stored JSON literal null deserializes to null, which the fallback turns into an empty
        // array; malformed JSON throws instead.
        var highlightsAr = JsonSerializer.Deserialize<string[]>(c.HighlightsArJson) ?? [];
        var highlightsEn = JsonSerializer.Deserialize<string[]>(c.HighlightsEnJson) ?? [];

        return Ok(new ClinicInfo
        {
            NameAr = c.NameAr,
            NameEn = c.NameEn,
            TaglineAr = c.TaglineAr,
            TaglineEn = c.TaglineEn,
            DescriptionAr = c.DescriptionAr,
            DescriptionEn = c.DescriptionEn,
            DoctorNameAr = c.DoctorNameAr,
            DoctorNameEn = c.DoctorNameEn,
            DoctorTitleAr = c.DoctorTitleAr,
            DoctorTitleEn = c.DoctorTitleEn,
            AddressAr = c.AddressAr,
            AddressEn = c.AddressEn,
            Phone = c.Phone,
            WhatsApp = c.WhatsApp,
            FacebookUrl = c.FacebookUrl,
            WorkingHoursAr = c.WorkingHoursAr,
            WorkingHoursEn = c.WorkingHoursEn,
            Latitude = c.Latitude,
            Longitude = c.Longitude,
            HighlightsAr = highlightsAr,
            HighlightsEn = highlightsEn
        });
    }

    [HttpGet("team")]
    public async Task<ActionResult<IReadOnlyList<TeamMember>>> GetTeam(CancellationToken ct)
    {
        // Inactive members are filtered out in the query and the rest are sorted ascending by
        // SortOrder; the projection runs in SQL, so only the listed columns are read.
        var items = await _db.TeamMembers.AsNoTracking()
            .Where(x => x.IsActive)
            .OrderBy(x => x.SortOrder)
            .Select(x => new TeamMember
            {
                Id = x.Id,
                NameAr = x.NameAr,
                NameEn = x.NameEn,
                TitleAr = x.TitleAr,
                TitleEn = x.TitleEn,
                BioAr = x.BioAr,
                BioEn = x.BioEn
            })
            .ToListAsync(ct);

        return Ok(items);
    }

    [HttpGet("testimonials")]
    public async Task<ActionResult<IReadOnlyList<Testimonial>>> GetTestimonials(CancellationToken ct)
    {
        // Uses the same filter and ordering as the team list; rows with equal SortOrder come back
        // in no guaranteed order.
        var items = await _db.Testimonials.AsNoTracking()
            .Where(x => x.IsActive)
            .OrderBy(x => x.SortOrder)
            .Select(x => new Testimonial
            {
                Id = x.Id,
                PatientNameAr = x.PatientNameAr,
                PatientNameEn = x.PatientNameEn,
                ContentAr = x.ContentAr,
                ContentEn = x.ContentEn,
                Rating = x.Rating,
                ServiceAr = x.ServiceAr,
                ServiceEn = x.ServiceEn
            })
            .ToListAsync(ct);

        return Ok(items);
    }
}
