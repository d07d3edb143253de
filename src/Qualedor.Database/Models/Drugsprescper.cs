/*
 * Maps Drugsprescper to the drugsprescper table in EF Core: a 5-character Dpcode, a one-character
 * Dptype and an integer Dperiod, with a Guid key and sync and audit fields, registered by the
 * static OnModelCreating.
 */
using System;
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;
using JsonIgnoreAttribute = Newtonsoft.Json.JsonIgnoreAttribute;

namespace Qualedor.Database.Models;

public class Drugsprescper : Qualedor.Database.Models.Interfaces.ISynchronizable, Qualedor.Database.Models.Interfaces.IUrgent
{
    public string Dpcode { get; set; }

    public string Dptype { get; set; }

    public int Dperiod { get; set; }

    public Guid Id { get; set; } = Guid.NewGuid();

    public string SyncId { get; set; } = Guid.NewGuid().ToString();

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public string UpdatedFrom { get; set; }

    public bool IsDeleted { get; set; }

    public DateTime? UpdatedOn { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Drugsprescper>(entity =>
        {
            entity.ToTable("drugsprescper");

            // Apart from the primary key on Id, no index is declared here for Dpcode or Dperiod.
            entity.HasKey(e => e.Id);

            entity.Property(e => e.Id).HasDefaultValueSql("newid()");

            entity.Property(e => e.Dpcode)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(5)
                .IsUnicode(false)
                .HasColumnName("dpcode");
            entity.Property(e => e.Dperiod).HasColumnName("dperiod");
            // char(1) and NOT NULL: Dptype must be a single character, and an empty string is
            // stored as one space.
            entity.Property(e => e.Dptype)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("dptype");
        });
    }
}
