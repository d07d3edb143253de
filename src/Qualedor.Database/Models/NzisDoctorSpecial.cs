/*
 * Holds a record with a key, two display values, and an NHIF code and name, and maps it to the
 * NzisDoctorSpecial table through EF Core, alongside the local and synchronization fields from
 * ILocal and ISynchronizable. The static OnModelCreating must be called while the model is built
 * for the key and lower-case column names below to apply.
 */
using System;
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models;

public class NzisDoctorSpecial : ILocal, ISynchronizable
{
    /// <summary>
    /// CreatedOn is set from the local clock when the object is built, while CreateDate stays null
    /// unless assigned; only CreateDate gets a column mapping below.
    /// </summary>
    public DateTime CreatedOn { get; set; } = DateTime.Now;
    
    public long Id { get; set; }

    public string? Key2 { get; set; }

    public string? DispValue { get; set; }

    public string? DispValueBg { get; set; }

    public string? NhifCode { get; set; }

    public string? NhifName { get; set; }

    public DateTime? CreateDate { get; set; }

    public bool? IsActive { get; set; }

    public DateTime? LastAktualDate { get; set; }

    public string? PharmacyId { get; set; }

    public string? SyncId { get; set; }

    public string? UpdatedFrom { get; set; }

    public DateTime? UpdatedOn { get; set; }

    public bool IsDeleted { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NzisDoctorSpecial>(entity =>
        {
            entity.ToTable("NzisDoctorSpecial");

            entity.HasKey(e => e.Id);

            entity.Property(e => e.Id).HasColumnName("ID");
            // The datetime column type keeps only about three-millisecond precision, so a time
            // read back can differ slightly from the one saved.
            entity.Property(e => e.CreateDate)
                .HasColumnType("datetime")
                .HasColumnName("createDate");
            entity.Property(e => e.DispValue).HasColumnName("dispValue");
            entity.Property(e => e.DispValueBg).HasColumnName("dispValueBG");
            entity.Property(e => e.IsActive).HasColumnName("isActive");
            entity.Property(e => e.IsDeleted).HasColumnName("isDeleted");
            entity.Property(e => e.Key2).HasColumnName("key2");
            entity.Property(e => e.LastAktualDate)
                .HasColumnType("datetime")
                .HasColumnName("lastAktualDate");
            entity.Property(e => e.NhifCode).HasColumnName("nhifCode");
        });
    }
}
