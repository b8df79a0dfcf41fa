/*
 * Entity Framework Core context that exposes seven entity sets and adds indexes to the model. Two
 * of the indexes are unique keys, on the clinic-info and before/after settings entries. The other
 * three are plain indexes for ordering services and before/after items and for sorting media by
 * creation time.
 */
using GalvaTia.Api.Data.Entities;
using Microsoft.EntityFrameworkCore;

namespace GalvaTia.Api.Data;

public class AppDbContext : DbContext
{
    public AppDbContext(DbContextOptions<AppDbContext> options) : base(options)
    {
    }

    /// <summary>
    /// Each property calls Set&lt;T&gt;() on every access and returns the context's tracked set for
    /// that entity, not a stored field.
    /// </summary>
    public DbSet<ClinicInfoEntity> ClinicInfo => Set<ClinicInfoEntity>();
    public DbSet<ServiceEntity> Services => Set<ServiceEntity>();
    public DbSet<TeamMemberEntity> TeamMembers => Set<TeamMemberEntity>();
    public DbSet<TestimonialEntity> Testimonials => Set<TestimonialEntity>();
    public DbSet<MediaEntity> Media => Set<MediaEntity>();
    public DbSet<BeforeAfterItemEntity> BeforeAfterItems => Set<BeforeAfterItemEntity>();
    public DbSet<BeforeAfterSettingsEntity> BeforeAfterSettings => Set<BeforeAfterSettingsEntity>();

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // A second row with an existing Key is rejected by the database on save, so each key names
        // at most one row.
        modelBuilder.Entity<ClinicInfoEntity>()
            .HasIndex(x => x.Key)
            .IsUnique();

        // The index is not unique, so two services may share a SortOrder.
        modelBuilder.Entity<ServiceEntity>()
            .HasIndex(x => x.SortOrder);

        modelBuilder.Entity<MediaEntity>()
            .HasIndex(x => x.CreatedAt);

        modelBuilder.Entity<BeforeAfterSettingsEntity>()
            .HasIndex(x => x.Key)
            .IsUnique();

        modelBuilder.Entity<BeforeAfterItemEntity>()
            .HasIndex(x => x.SortOrder);
    }
}
