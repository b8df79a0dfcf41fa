/*
 * Maps each store record onto its entity type and gives list rows their list position as
 * SortOrder. Everything is queued on the context, so a single SaveChanges writes it together.
 * Program calls this right after EnsureCreated at startup, so each new database file, including
 * each test factory's file, begins with this content.
 */
using System.Text.Json;
using GalvaTia.Api.Data.Entities;

namespace GalvaTia.Api.Data;

/// <summary>
/// Writes the content of ClinicDataStore into a database that holds no ClinicInfo row yet; a
/// database that has one is left as it is. The store has no before/after content, so no such rows
/// are written.
/// </summary>
public static class ClinicDataSeeder
{
    public static void Seed(AppDbContext db)
    {
        // Only the ClinicInfo table is checked. A database that already has a profile row is
        // skipped whatever the Services, TeamMembers and Testimonials tables contain.
        if (db.ClinicInfo.Any())
        {
            return;
        }

        var c = ClinicDataStore.Clinic;
        // Key is fixed to "main", and a second profile row with the same Key is refused on save.
        // The highlight lists are stored as JSON text: a list holding "A" and "B" becomes
        // ["A","B"], and a null list becomes the text null, which the clinic endpoint returns as
        // an empty list.
        db.ClinicInfo.Add(new ClinicInfoEntity
        {
            Key = "main",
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
            HighlightsArJson = JsonSerializer.Serialize(c.HighlightsAr),
            HighlightsEnJson = JsonSerializer.Serialize(c.HighlightsEn)
        });

        // SortOrder follows each list's order; Ids are kept as the store gives them.
        db.Services.AddRange(ClinicDataStore.Services.Select((x, i) => new ServiceEntity
        {
            Id = x.Id,
            SortOrder = i,
            NameAr = x.NameAr,
            NameEn = x.NameEn,
            DescriptionAr = x.DescriptionAr,
            DescriptionEn = x.DescriptionEn,
            Icon = x.Icon,
            Category = x.Category,
            IsFeatured = x.IsFeatured
        }));

        // Every seeded member and testimonial starts active, because the team and testimonial
        // endpoints return only rows with IsActive set.
        db.TeamMembers.AddRange(ClinicDataStore.Team.Select((x, i) => new TeamMemberEntity
        {
            Id = x.Id,
            SortOrder = i,
            IsActive = true,
            NameAr = x.NameAr,
            NameEn = x.NameEn,
            TitleAr = x.TitleAr,
            TitleEn = x.TitleEn,
            BioAr = x.BioAr,
            BioEn = x.BioEn
        }));

        db.Testimonials.AddRange(ClinicDataStore.Testimonials.Select((x, i) => new TestimonialEntity
        {
            Id = x.Id,
            SortOrder = i,
            IsActive = true,
            PatientNameAr = x.PatientNameAr,
            PatientNameEn = x.PatientNameEn,
            ContentAr = x.ContentAr,
            ContentEn = x.ContentEn,
            Rating = x.Rating,
            ServiceAr = x.ServiceAr,
            ServiceEn = x.ServiceEn
        }));

        // Nothing reaches the database before this call, and if the save throws, none of the
        // queued rows are kept.
        db.SaveChanges();
    }
}
