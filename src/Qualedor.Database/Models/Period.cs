/*
 * Describes a numbered date range with a Closed flag and the shared sync fields, mapped to the
 * periods table. Rows are keyed by the Id Guid that is generated in code, while Periodid is a
 * separate number.
 */
using Qualedor.Database.Models.Interfaces;

using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models;

public class Period : ISynchronizable
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public int Periodid { get; set; }

    public DateTime Fromdate { get; set; }

    public DateTime Todate { get; set; }

    public bool Closed { get; set; }
    #region Синхронизация
    public string SyncId { get; set; } = Guid.NewGuid().ToString();
    public string? UpdatedFrom { get; set; }
    public bool IsDeleted { get; set; }
    public DateTime? UpdatedOn { get; set; }
    #endregion
    public DateTime CreatedOn { get; set; } = DateTime.Now;
    public bool? NhifUpdated { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Period>(entity =>
        {
            entity.ToTable("periods");
            entity.HasKey(e => e.Id);
            // ValueGeneratedNever makes EF send Periodid as set in code, so a new period needs its
            // number before saving.
            entity.Property(e => e.Periodid)
                .ValueGeneratedNever()
                .HasColumnName("periodid");


            entity.Property(e => e.Closed)
                .HasColumnName("closed");

            // SQL datetime rounds to about 3 ms, so stored bounds can differ slightly from the
            // values in code.
            entity.Property(e => e.Fromdate)
                .HasColumnType("datetime")
                .HasColumnName("fromdate");

            entity.Property(e => e.Todate)
                .HasColumnType("datetime")
                .HasColumnName("todate");
        });
    }
}
