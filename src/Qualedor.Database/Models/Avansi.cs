/*
 * An avansi row pairs a "from" key with a "to" key and a status for a pharmacy, and carries the
 * shared sync fields. OnModelCreating maps it to the "avansi" table with lowercase column names.
 * The nullable Avou1keyfrom serves as the primary key.
 */
using System.ComponentModel.DataAnnotations;
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Qualedor.Database.Models;

public class Avansi : ILocal, ISynchronizable
{
    /// <summary>
    /// Both the attribute and HasKey below make this the primary key, so each row needs a distinct,
    /// non-null value here.
    /// </summary>
    [Key] public Guid? Avou1keyfrom { get; set; }

    public Guid? Avou1keyto { get; set; }

    public int? Avstatus { get; set; }

    public string? PharmacyId { get; set; }

    public string SyncId { get; set; } = Guid.NewGuid().ToString();

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public DateTime? UpdatedOn { get; set; }

    public string? UpdatedFrom { get; set; }

    public bool IsDeleted { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder) =>
        modelBuilder.Entity<Avansi>(entity =>
        {
            entity.ToTable("avansi");

            entity.HasKey(e => e.Avou1keyfrom);

            entity.Property(e => e.Avou1keyfrom)
                .HasColumnName("avou1keyfrom");

            entity.Property(e => e.Avou1keyto)
                .HasColumnName("avou1keyto");

            entity.Property(e => e.Avstatus)
                .HasColumnName("avstatus");
        });
}
