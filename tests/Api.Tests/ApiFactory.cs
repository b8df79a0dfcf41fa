/*
 * Points the program at a new SQLite file through the Default connection string, so host startup
 * creates that file and seeds it. Write changes the database outside any request, and disposal
 * removes the file.
 */
using GalvaTia.Api.Data;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.DependencyInjection;

namespace GalvaTia.Api.Tests;

/// <summary>
/// Starts the program on its own temporary SQLite file, deleted on dispose.
/// </summary>
public sealed class ApiFactory : WebApplicationFactory<Program>
{
    /// <summary>
    /// The Guid in N format adds 32 hex digits, so factories running side by side do not share a
    /// file.
    /// </summary>
    private readonly string _path = Path.Combine(Path.GetTempPath(), $"clinic-test-{Guid.NewGuid():N}.db");

    protected override void ConfigureWebHost(IWebHostBuilder builder) =>
        builder.UseSetting("ConnectionStrings:Default", $"Data Source={_path}");

    public void Write(Action<AppDbContext> change)
    {
        // Reading Services starts the host if it is not running yet, so the seeded rows already
        // exist when change runs.
        using var scope = Services.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<AppDbContext>();
        change(db);
        db.SaveChanges();
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        // Pooled connections keep the file open; clearing them first lets the delete succeed.
        SqliteConnection.ClearAllPools();
        // The trailing * also matches side files created next to the database, such as its
        // -journal file.
        foreach (var file in Directory.GetFiles(Path.GetDirectoryName(_path)!, Path.GetFileName(_path) + "*"))
        {
            File.Delete(file);
        }
    }
}
