/*
 * Links a four-character practice key to a period number and carries the shared sync fields,
 * mapped to the practper table keyed by Id.
 */
using Qualedor.Database.Models.Interfaces;

using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models;

public class Practper : ISynchronizable
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public string? Practicekey { get; set; }

    public int Periodid { get; set; }
    /// <summary>
    /// Флаг дали обекта трябва да бъде изтрит
    /// </summary>
    public bool IsDeleted { get; set; }
    public DateTime? UpdatedOn { get; set; }
    #region Синхронизация
    public string SyncId { get; set; } = Guid.NewGuid().ToString();
    /// <summary>
    /// Източник на промяната
    /// </summary>
    public string? UpdatedFrom { get; set; }
    #endregion
    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Practper>(entity =>
        {
            entity.ToTable("practper");

            entity.HasKey(e => e.Id);

            // The database default newid() applies only when Id reaches the insert as Guid.Empty,
            // because otherwise EF sends the value the initializer set.
            entity.Property(e => e.Id)
                .HasDefaultValueSql("newid()");
            entity.Property(e => e.Periodid)
                .HasColumnName("periodid");

            // The column is NOT NULL and char(4), so shorter keys are stored space-padded to four
            // characters.
            entity.Property(e => e.Practicekey)
                .IsRequired()
                .HasMaxLength(4)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("practicekey");
        });
    }
}
