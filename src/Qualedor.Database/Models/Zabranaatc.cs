/*
 * Maps an entity to table "ZABRANAATC", keyed by a GUID generated on construction. It holds five
 * required fixed-length, non-Unicode code columns. The sync fields default the same way as in the
 * other synchronizable models. The static OnModelCreating configures only those code columns,
 * leaving the key and the sync fields to the attribute and to convention.
 */
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;

namespace Qualedor.Database.Models;

public class Zabranaatc : ISynchronizable, IUrgent
{
    [Key]
    public Guid Id { get; set; } = Guid.NewGuid();
    public string Zabrmkb { get; set; }

    public string Zabrkod { get; set; }

    public string Zabratc1 { get; set; }

    public string Zabratc2 { get; set; }

    /// <summary>
    /// Held as a string, not a date; the mapping limits it to three fixed characters.
    /// </summary>
    public string Zabrdate { get; set; }

    public string SyncId { get; set; } = Guid.NewGuid().ToString();
    public DateTime CreatedOn { get; set; } = DateTime.Now;
    public string UpdatedFrom { get; set; }
    public bool IsDeleted { get; set; }
    public DateTime? UpdatedOn { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Zabranaatc>(entity =>
        {
            _ = entity.ToTable("ZABRANAATC");

            // Both ATC columns share the same shape: required, exactly five non-Unicode
            // characters.
            _ = entity.Property(e => e.Zabratc1)
                .IsRequired()
                .HasMaxLength(5)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("ZABRATC1");
            _ = entity.Property(e => e.Zabratc2)
                .IsRequired()
                .HasMaxLength(5)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("ZABRATC2");
            // Unlike the other codes this column is three characters wide, so longer values won't
            // fit.
            _ = entity.Property(e => e.Zabrdate)
                .IsRequired()
                .HasMaxLength(3)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("zabrdate");
            // Column names here mix upper and lower case, and changing that casing changes the
            // mapped column name.
            _ = entity.Property(e => e.Zabrkod)
                .IsRequired()
                .HasMaxLength(5)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("ZABRkod");
            _ = entity.Property(e => e.Zabrmkb)
                .IsRequired()
                .HasMaxLength(5)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("ZABRmkb");
        });
    }
}
