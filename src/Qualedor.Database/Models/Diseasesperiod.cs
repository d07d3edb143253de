/*
 * Maps Diseasesperiod to the diseasesperiods table in EF Core, pairing a 5-character Discode with
 * a Periodid and an Active flag, alongside a Guid key and sync and audit fields.
 */
using System;
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;
using JsonIgnoreAttribute = Newtonsoft.Json.JsonIgnoreAttribute;

namespace Qualedor.Database.Models;

public class Diseasesperiod : Qualedor.Database.Models.Interfaces.ISynchronizable, Qualedor.Database.Models.Interfaces.IUrgent
{
    public int Periodid { get; set; }

    public string Discode { get; set; }

    public bool Active { get; set; }

    public Guid Id { get; set; } = Guid.NewGuid();

    public string SyncId { get; set; } = Guid.NewGuid().ToString();

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public string UpdatedFrom { get; set; }

    public bool IsDeleted { get; set; }

    public DateTime? UpdatedOn { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Diseasesperiod>(entity =>
        {
            entity.ToTable("diseasesperiods");

            // The key is made nonclustered because SQL Server allows one clustered index per
            // table, and that one is given to periodid below.
            entity.HasKey(e => e.Id)
                .IsClustered(false);
            
            entity.Property(e => e.Id).HasDefaultValueSql("newid()");

            // Neither index is unique, so several rows may share a Discode or a Periodid; fill
            // factor 90 leaves about a tenth of each index page free for later inserts.
            entity.HasIndex(e => e.Discode, "discode")
                .HasFillFactor(90);
            entity.HasIndex(e => e.Periodid, "periodid")
                .IsClustered().HasFillFactor(90);

            entity.Property(e => e.Active).HasColumnName("active");
            entity.Property(e => e.Discode)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(5)
                .IsUnicode(false)
                .HasColumnName("discode");
            entity.Property(e => e.Periodid).HasColumnName("periodid");
        });
    }
}
