/*
 * Represents one price-change record, with old and new prices, a second "ZK" price pair, a
 * quantity, a user and a document number, stored as an Entity Framework Core entity in the
 * "chngpri" table. The static OnModelCreating method sets the column names, types, lengths and
 * defaults, and applies only when given a context's ModelBuilder.
 */
using Qualedor.Database.Models.Interfaces;
using Qualedor.Database.Enums;
using Microsoft.EntityFrameworkCore;
using System;
using System.Reflection.Metadata;

namespace Qualedor.Database.Models;

public class Chngpri : ILocal, ISynchronizable
{
    /// <summary>
    /// Set from local time when the object is constructed, not when it is saved, so an instance
    /// built early keeps that earlier moment.
    /// </summary>
    public DateTime Cpdate { get; set; } = DateTime.Now;
    public Guid? Cpin2key { get; set; }
    public ChangePriceFlag Cpflag { get; set; }
    public decimal? Cppriold { get; set; }
    public decimal? Cpprinew { get; set; }
    public int Cpkolich { get; set; }
    public int Cpsubmq { get; set; }
    public string Cpuser { get; set; }
    public Guid? Cpou2key { get; set; }
    public decimal? CpprioldZK { get; set; }
    public decimal? CpprinewZK { get; set; }
    public string Cpnomdoc { get; set; }
    public bool IsDeleted { get; set; }
    /// <summary>
    /// A Guid's default string form is 36 characters long, which matches the HasMaxLength(36) limit
    /// set for this column below.
    /// </summary>
    public string SyncId { get; set; } = Guid.NewGuid().ToString();
    public Guid Id { get; set; } = Guid.NewGuid();
    public string UpdatedFrom { get; set; }
    public string PharmacyId { get; set; }
    public DateTime? UpdatedOn { get; set; }
    public bool IsChecked { get; set; }
    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Chngpri>(entity =>
        {
            entity.ToTable("chngpri");
            entity.HasKey(e => e.Id);

            entity.Property(e => e.Cpdate)
                .HasColumnType("datetime")
                .HasColumnName("cpdate");

            entity.Property(e => e.Cpflag)
            .HasColumnName("cpflag");

            entity.Property(e => e.Cpin2key)
                .HasColumnName("cpin2key");

            entity.Property(e => e.Cpkolich)
                .HasColumnName("cpkolich");

            // Mapped as non-Unicode text of at most 10 characters; it is the only column here
            // whose name is upper case.
            entity.Property(e => e.Cpnomdoc)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("CPNOMDOC");

            entity.Property(e => e.Cpou2key)
                .HasColumnName("cpou2key");

            entity.Property(e => e.Cpprinew)
                .HasColumnType("decimal(18, 2)")
                .HasColumnName("cpprinew");

            // This property is nullable and has a SQL default of 0, so EF Core leaves a null value
            // out of the insert and the database stores 0 instead.
            entity.Property(e => e.CpprinewZK)
                .HasColumnType("decimal(18, 2)")
                .HasDefaultValueSql("((0))")
                .HasColumnName("cpprinewZK");

            entity.Property(e => e.Cppriold)
                .HasColumnType("decimal(18, 2)")
                .HasColumnName("cppriold");

            entity.Property(e => e.CpprioldZK)
                .HasColumnType("decimal(18, 2)")
                .HasDefaultValueSql("((0))")
                .HasColumnName("cpprioldZK");

            entity.Property(e => e.Cpsubmq)
                .HasColumnName("cpsubmq");

            entity.Property(e => e.Cpuser)
                .IsRequired()
                .HasColumnName("cpuser");

            // The SQL default is used only when CreatedOn holds DateTime's default value; the
            // initializer sets DateTime.Now, so the client's time is normally inserted.
            entity.Property(e => e.CreatedOn)
                .HasDefaultValueSql("(getdate())");

            entity.Property(e => e.Id)
                .HasColumnName("id");

            entity.Property(e => e.PharmacyId)
                .HasMaxLength(36);

            entity.Property(e => e.SyncId)
                .IsRequired()
                .HasMaxLength(36);

            entity.Property(e => e.UpdatedFrom)
                .HasMaxLength(36);
        });
    }
}
