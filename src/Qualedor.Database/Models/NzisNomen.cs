/*
 * Describes one row of the NzisNomen table as an EF Core entity that also carries the
 * ISynchronizable fields. Its static OnModelCreating has to be run against the context's
 * ModelBuilder for the table and column names below to take effect. Properties left unconfigured,
 * such as CreatedOn, SyncId, UpdatedFrom and UpdatedOn, map to columns named after the properties.
 */
using Qualedor.Database.Models.Interfaces;

using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models;

public class NzisNomen : ISynchronizable
{
    /// <summary>
    /// Named Id, so EF Core picks it as the primary key by convention; no key is configured
    /// explicitly.
    /// </summary>
    public long Id { get; set; }

    public string NomenKey { get; set; }

    public string DispValue { get; set; }

    public string DispValueBg { get; set; }

    public string Fhirmap { get; set; }

    public string NzisNom { get; set; }

    public DateTime? CreateDate { get; set; }

    public bool? IsActive { get; set; }

    public DateTime? LastAktualDate { get; set; }

    /// <summary>
    /// Stamped with local time when the object is constructed; loading a row from the database
    /// overwrites it with the stored value.
    /// </summary>
    public DateTime CreatedOn { get; set; } = DateTime.Now;
    // ISynchronizable
    public string? SyncId { get; set; }
    public string? UpdatedFrom { get; set; }
    public DateTime? UpdatedOn { get; set; }
    public bool IsDeleted { get; set; } = false;

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NzisNomen>(entity =>
        {
            entity.ToTable("NzisNomen");

            entity.Property(e => e.Id)
           .HasColumnName("ID");

            entity.Property(e => e.CreateDate)
           .HasColumnType("datetime")
           .HasColumnName("createDate");

            entity.Property(e => e.DispValue)
           .HasColumnName("dispValue");

            entity.Property(e => e.DispValueBg)
           .HasColumnName("dispValueBG");

            entity.Property(e => e.Fhirmap)
           .HasColumnName("FHIRmap");

            entity.Property(e => e.IsActive)
           .HasColumnName("isActive");

            entity.Property(e => e.IsDeleted)
           .HasColumnName("isDeleted");

            entity.Property(e => e.LastAktualDate)
           .HasColumnType("datetime")
           .HasColumnName("lastAktualDate");

            entity.Property(e => e.NomenKey)
           .HasColumnName("nomenKey");

            entity.Property(e => e.NzisNom)
           .HasColumnName("nzisNom");
        });
    }
}
