/*
 * Maps rows of the nzokpricereimbh table, holding four decimal amounts for a code and name within
 * a period, as an EF Core entity implementing ISynchronizable and IUrgent. OnModelCreating must be
 * applied to the context's ModelBuilder; unconfigured properties keep their property names as
 * columns.
 */
using Qualedor.Database.Models.Interfaces;

using Microsoft.EntityFrameworkCore;

using System.ComponentModel.DataAnnotations;

namespace Qualedor.Database.Models;

public class Nzokpricereimbh: ISynchronizable, IUrgent
{
    [Key]
    public Guid Id { get; set; } = Guid.NewGuid();
    public decimal Pricereimb { get; set; }

    public decimal Pricepred { get; set; }

    public decimal Oldreimb { get; set; }

    public decimal Oldpred { get; set; }

    public string Prdrugcode { get; set; }

    public string Prname { get; set; }

    public int Periodid { get; set; }

    /// <summary>
    /// Unlike NzisNomen, a new instance gets a fresh GUID string as SyncId when constructed.
    /// </summary>
    public string SyncId { get; set; } = Guid.NewGuid().ToString();

    public string UpdatedFrom { get; set; }

    public bool IsDeleted { get; set; }

    public DateTime? UpdatedOn { get; set; }

    public DateTime CreatedOn { get; set; } = DateTime.Now;
    
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Nzokpricereimbh>(entity =>
        {
            entity
                .ToTable("nzokpricereimbh");

            // EF Core sends no value, and so leaves newid() to fill the column, only when Id is
            // Guid.Empty; the initializer already sets a non-empty Guid, so inserts through EF
            // keep the client-side value.
            entity.Property(e => e.Id)
                .HasDefaultValueSql("newid()");

            // numeric(15, 2) keeps two fractional digits and thirteen before the point, so a value
            // such as 12.345 cannot be stored exactly.
            entity.Property(e => e.Oldpred)
                .HasColumnType("numeric(15, 2)")
                .HasColumnName("oldpred");

            entity.Property(e => e.Oldreimb)
                .HasColumnType("numeric(15, 2)")
                .HasColumnName("oldreimb");

            entity.Property(e => e.Periodid)
                .HasColumnName("periodid");

            // A required non-Unicode column of at most five characters: longer codes do not fit,
            // and characters outside the column's code page may not be preserved.
            entity.Property(e => e.Prdrugcode)
                .IsRequired()
                .HasMaxLength(5)
                .IsUnicode(false)
                .HasColumnName("prdrugcode");

            entity.Property(e => e.Pricepred)
                .HasColumnType("numeric(15, 2)")
                .HasColumnName("pricepred");

            entity.Property(e => e.Pricereimb)
                .HasColumnType("numeric(15, 2)")
                .HasColumnName("pricereimb");

            entity.Property(e => e.Prname)
                .IsRequired()
                .IsUnicode(false)
                .HasColumnName("prname");
        }
        );
    }
}
