/*
 * Pairs a Guid with a short name plus the shared sync fields, mapped to praktiki_lekari with that
 * pair as its composite key.
 */
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models;

public class PraktikiLekari : ISynchronizable
{
    public Guid Prakcokey { get; set; }

    public string? Praknom { get; set; }
    #region Синхронизация
    public string SyncId { get; set; } = Guid.NewGuid().ToString();
    /// <summary>
    /// Източник на промяната
    /// </summary>
    public string? UpdatedFrom { get; set; }
    public DateTime CreatedOn { get; set; } = DateTime.Now;
    public DateTime? UpdatedOn { get; set; }
    public bool IsDeleted { get; set; }
    #endregion

    /// <summary>
    /// Prakcokey has no initializer, so an instance built through the parameterless constructor
    /// keeps Guid.Empty until it is set.
    /// </summary>
    public PraktikiLekari(Guid prakCokey, string prakNom)
    {
        Prakcokey = prakCokey;
        Praknom = prakNom;
    }

    public PraktikiLekari()
    {
    }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<PraktikiLekari>(entity =>
        {
            // Both parts form the key, so Praknom must be non-null and each pair unique before
            // saving; Praknom is stored as space-padded char(20).
            entity.HasKey(e => new { e.Praknom, e.Prakcokey });

            entity.ToTable("praktiki_lekari");

            entity.Property(e => e.Prakcokey)
                .HasColumnName("prakcokey");
            entity.Property(e => e.Praknom)
                .HasMaxLength(20)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("praknom");
        });
    }
}
