/*
 * Defines an Entity Framework Core entity for the DisLimPer table: a 5-character code, two
 * integers and a money amount, plus a Guid key and sync and audit fields. The static
 * OnModelCreating must be called with the context's ModelBuilder for this mapping to take effect.
 */
using System;
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;
using JsonIgnoreAttribute = Newtonsoft.Json.JsonIgnoreAttribute;

namespace Qualedor.Database.Models;

public class DisLimPer : Qualedor.Database.Models.Interfaces.ISynchronizable, Qualedor.Database.Models.Interfaces.IUrgent
{
    public string Dpdiscode { get; set; }

    public int Dpinterval { get; set; }

    public decimal Dpsum { get; set; }

    public int Dpperiod { get; set; }

    public Guid Id { get; set; } = Guid.NewGuid();

    public string SyncId { get; set; } = Guid.NewGuid().ToString();

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public string UpdatedFrom { get; set; }

    public bool IsDeleted { get; set; }

    public DateTime? UpdatedOn { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DisLimPer>(entity =>
        {
            entity.ToTable("DisLimPer");

            entity.HasKey(e => e.Id);

            // Id already gets a non-empty Guid from its initializer, so EF Core sends that value
            // and newid() only applies to rows inserted without one.
            entity.Property(e => e.Id).HasDefaultValueSql("newid()");

            // Becomes char(5) on SQL Server, so shorter codes are stored and read back
            // right-padded with spaces.
            entity.Property(e => e.Dpdiscode)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(5)
                .IsUnicode(false)
                .HasColumnName("dpdiscode");
            entity.Property(e => e.Dpinterval).HasColumnName("dpinterval");
            entity.Property(e => e.Dpperiod).HasColumnName("dpperiod");
            entity.Property(e => e.Dpsum)
                .HasColumnType("money")
                .HasColumnName("dpsum");
        });
    }
}
