/*
 * Each test creates its own ApiFactory, so it starts from a freshly seeded database, changes it
 * through Write, and then checks what the HTTP endpoints return. Together the tests cover the
 * seeded content, the active-only, sorted lists, the server error when a profile or settings row
 * is missing, empty highlights from JSON null, and unique Keys.
 */
using System.Net;
using System.Net.Http.Json;
using GalvaTia.Api.Data.Entities;
using GalvaTia.Api.Models;
using Microsoft.EntityFrameworkCore;

namespace GalvaTia.Api.Tests;

public class EndpointTests
{
    [Fact]
    public async Task FreshStart_ServesTheStoreContent()
    {
        using var api = new ApiFactory();
        var client = api.CreateClient();

        var clinic = await client.GetFromJsonAsync<ClinicInfo>("/api/clinic");
        var team = await client.GetFromJsonAsync<List<TeamMember>>("/api/clinic/team");
        var testimonials = await client.GetFromJsonAsync<List<Testimonial>>("/api/clinic/testimonials");

        // The expected values come from ClinicDataStore. The highlight checks show the JSON lists
        // were read back: five Ar entries, and a fifth En entry at index 4.
        Assert.Equal("Nova Dental Clinic", clinic!.NameEn);
        Assert.Equal(5, clinic.HighlightsAr.Count);
        Assert.Equal("Personalized treatment plans", clinic.HighlightsEn[4]);
        Assert.Equal(["Dr. Karim Haddad"], team!.Select(x => x.NameEn));
        // This order is the store's list order, which the seeder turned into SortOrder 0, 1 and 2.
        Assert.Equal(["Laila S.", "Omar H.", "Mona R."], testimonials!.Select(x => x.PatientNameEn));
    }

    [Fact]
    public async Task Team_ReturnsActiveMembersBySortOrder()
    {
        using var api = new ApiFactory();
        // The seeded members are removed first so that only the three rows below count; the two
        // Write calls save separately.
        api.Write(db => db.TeamMembers.RemoveRange(db.TeamMembers));
        // The rows go in with SortOrder 2, 0 and 1. The hidden row has the lowest SortOrder and
        // would come first if inactive rows were kept, so the expected result is First (1) then
        // Second (2).
        api.Write(db => db.TeamMembers.AddRange(
            new TeamMemberEntity { NameEn = "Second", SortOrder = 2, IsActive = true },
            new TeamMemberEntity { NameEn = "Hidden", SortOrder = 0, IsActive = false },
            new TeamMemberEntity { NameEn = "First", SortOrder = 1, IsActive = true }));

        var team = await api.CreateClient().GetFromJsonAsync<List<TeamMember>>("/api/clinic/team");

        Assert.Equal(["First", "Second"], team!.Select(x => x.NameEn));
    }

    [Fact]
    public async Task Testimonials_ReturnActiveOnesBySortOrder()
    {
        using var api = new ApiFactory();
        // Same setup as the team test: the seeded testimonials are cleared first.
        api.Write(db => db.Testimonials.RemoveRange(db.Testimonials));
        api.Write(db => db.Testimonials.AddRange(
            new TestimonialEntity { PatientNameEn = "Second", SortOrder = 2, IsActive = true },
            new TestimonialEntity { PatientNameEn = "Hidden", SortOrder = 0, IsActive = false },
            new TestimonialEntity { PatientNameEn = "First", SortOrder = 1, IsActive = true }));

        var testimonials = await api.CreateClient().GetFromJsonAsync<List<Testimonial>>("/api/clinic/testimonials");

        Assert.Equal(["First", "Second"], testimonials!.Select(x => x.PatientNameEn));
    }

    [Fact]
    public async Task BeforeAfter_ReturnsSettingsAndActiveItemsBySortOrder()
    {
        using var api = new ApiFactory();
        api.Write(db =>
        {
            // Seeding writes no settings row, so the test has to add one for the endpoint to
            // succeed.
            db.BeforeAfterSettings.Add(new BeforeAfterSettingsEntity
            {
                Key = "default", PageTitleEn = "Results", GridColumns = 3, DefaultDisplayMode = "slider"
            });
            db.BeforeAfterItems.AddRange(
                new BeforeAfterItemEntity { TitleEn = "Second", SortOrder = 2, IsActive = true, AfterMediaUrl = "/b.jpg" },
                new BeforeAfterItemEntity { TitleEn = "Hidden", SortOrder = 0, IsActive = false },
                new BeforeAfterItemEntity { TitleEn = "First", SortOrder = 1, IsActive = true, AfterMediaUrl = "/a.jpg" });
        });

        var page = await api.CreateClient().GetFromJsonAsync<BeforeAfterPage>("/api/beforeafter");

        Assert.Equal("Results", page!.Settings.PageTitleEn);
        Assert.Equal(3, page.Settings.GridColumns);
        Assert.Equal("slider", page.Settings.DefaultDisplayMode);
        Assert.Equal(["First", "Second"], page.Items.Select(x => x.TitleEn));
        // The URLs come back in the same order as the titles, so each item's fields stay with
        // their own row.
        Assert.Equal(["/a.jpg", "/b.jpg"], page.Items.Select(x => x.AfterMediaUrl));
    }

    [Theory]
    [InlineData("/api/clinic")]
    [InlineData("/api/beforeafter")]
    public async Task MissingProfileOrSettingsRow_GivesServerError(string path)
    {
        using var api = new ApiFactory();
        // Removing the profile makes /api/clinic fail. /api/beforeafter fails even without this
        // change, because no settings row is ever seeded.
        api.Write(db => db.ClinicInfo.RemoveRange(db.ClinicInfo));

        var response = await api.CreateClient().GetAsync(path);

        Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
    }

    [Fact]
    public async Task Clinic_HighlightsStoredAsJsonNull_ComeBackEmpty()
    {
        using var api = new ApiFactory();
        api.Write(db =>
        {
            var row = db.ClinicInfo.Single();
            // The seeder writes this JSON null text for a null list, and the endpoint must return
            // it as an empty list.
            row.HighlightsArJson = "null";
            row.HighlightsEnJson = "null";
        });

        var clinic = await api.CreateClient().GetFromJsonAsync<ClinicInfo>("/api/clinic");

        Assert.Empty(clinic!.HighlightsAr);
        Assert.Empty(clinic.HighlightsEn);
    }

    [Fact]
    public void SecondRowWithSameKey_IsRefusedOnSave()
    {
        using var api = new ApiFactory();
        api.Write(db => db.BeforeAfterSettings.Add(new BeforeAfterSettingsEntity { Key = "default" }));

        // The clinic case reuses the seeded Key. The second settings case repeats the Key from the
        // first Write, which has already been saved.
        Assert.Throws<DbUpdateException>(() =>
            api.Write(db => db.ClinicInfo.Add(new ClinicInfoEntity { Key = db.ClinicInfo.Single().Key })));
        Assert.Throws<DbUpdateException>(() =>
            api.Write(db => db.BeforeAfterSettings.Add(new BeforeAfterSettingsEntity { Key = "default" })));
    }
}
