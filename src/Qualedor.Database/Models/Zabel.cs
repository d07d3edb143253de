/*
 * Maps an entity to table "zabel", keyed by a five-character non-Unicode code with a required text
 * column. Each new instance gets a fresh sync GUID and a creation time. The static OnModelCreating
 * applies the mapping to whatever ModelBuilder it is given.
 */
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;

namespace Qualedor.Database.Models;

public class Zabel : ISynchronizable, IUrgent
{
    [Key]
    public string Zbdrugcode { get; set; }

    public string Zbtext { get; set; }

    /// <summary>
    /// Each new instance gets a distinct GUID string, so callers need not assign one.
    /// </summary>
    public string SyncId { get; set; } = Guid.NewGuid().ToString();
    /// <summary>
    /// Stamped with local time when the object is built, not when it is saved.
    /// </summary>
    public DateTime CreatedOn { get; set; } = DateTime.Now;
    public string UpdatedFrom { get; set; }
    public bool IsDeleted { get; set; }
    public DateTime? UpdatedOn { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Zabel>(entity =>
        {
            _ = entity.ToTable("zabel");

            // This repeats the [Key] attribute; keep both naming the same property.
            _ = entity.HasKey(e => e.Zbdrugcode);

            // A fixed five-character, non-Unicode column, so drug codes longer than five
            // characters won't fit.
            _ = entity.Property(e => e.Zbdrugcode)
                .HasMaxLength(5)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("zbdrugcode");
            _ = entity.Property(e => e.Zbtext)
                .IsRequired()
                .HasColumnType("text")
                .HasColumnName("zbtext");
        });
    }
}
