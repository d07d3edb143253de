/*
 * Maps rows of the "otkazpor" table for EF Core through the static OnModelCreating, which must be
 * given the ModelBuilder to register the entity. Otkazdate is stored as a SQL date, so any time of
 * day is dropped on save.
 */
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models;

public class Otkazpor : ILocal, ISynchronizable
{
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Otkazpor>(entity =>
        {
            entity.ToTable("otkazpor");
            entity.HasKey(e => e.Id);
            entity.Property(e => e.Otkazdate)
                .HasColumnType("date")
                .HasColumnName("otkazdate");
            entity.Property(e => e.Otkaznakey).HasColumnName("otkaznakey");
        });
    }

    /// <summary>
    /// The key is generated on the client when the object is constructed, so it is known before the
    /// row is inserted.
    /// </summary>
    public Guid Id { get; set; } = Guid.NewGuid();

    public Guid Otkaznakey { get; set; }

    public DateTime Otkazdate { get; set; }

    public string SyncId { get; set; } = Guid.NewGuid().ToString();

    public string PharmacyId { get; set; }  = null!;
    public string UpdatedFrom { get; set; }  = null!;

    public bool IsDeleted { get; set; }

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public DateTime? UpdatedOn { get; set; }
}
