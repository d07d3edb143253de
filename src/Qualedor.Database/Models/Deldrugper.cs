/*
 * Maps the "deldrugper" table, where each row pairs a drug code with a period id under its own
 * Guid key. The table has separate indexes on each of the two columns.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models;

public class Deldrugper: ISynchronizable
{
    [Key]
    public Guid Id { get; set; } = Guid.NewGuid();

    public string Drugcode { get; set; }

    public int Periodid { get; set; }

    public string SyncId { get; set; } = Guid.NewGuid().ToString();

    public string UpdatedFrom { get; set; }

    public bool IsDeleted { get; set; }

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public DateTime? UpdatedOn { get; set; }
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Deldrugper>(entity =>
        {
            entity.ToTable("deldrugper");

            entity.HasKey(e => e.Id);

            // newid() covers inserts that omit Id. The Guid.NewGuid() initializer gives new
            // instances their own value.
            entity.Property(e => e.Id).HasDefaultValueSql("newid()");

            entity.HasIndex(e => e.Drugcode, "drugcode").HasFillFactor(90);

            entity.HasIndex(e => e.Periodid, "periodid").HasFillFactor(90);

            // Stored as char(5), NOT NULL and non-Unicode, so shorter codes are space-padded when
            // read back.
            entity.Property(e => e.Drugcode)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(5)
                .IsUnicode(false)
                .HasColumnName("drugcode");

            // Only the column name is set here. The index on "periodid" is declared above with a
            // fill factor of 90.
            entity.Property(e => e.Periodid).HasColumnName("periodid");
        });
    }
}
