/*
 * Maps Drug to the drugs table in EF Core: one row per 5-character Drugcode, carrying names,
 * prices as doubles, form and packaging text, integer codes, dose limits kept as text and a set of
 * one-character codes, plus sync and audit fields. Unlike the other models here it has no Guid Id;
 * the string Drugcode is the primary key. OnModelCreating turns almost every string into a
 * fixed-length non-Unicode char column, so values read back are space-padded to the column width.
 */
using System;
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;
using JsonIgnoreAttribute = Newtonsoft.Json.JsonIgnoreAttribute;

namespace Qualedor.Database.Models;

public class Drug : Qualedor.Database.Models.Interfaces.ISynchronizable, Qualedor.Database.Models.Interfaces.IUrgent
{
    public string Drugcode { get; set; }

    public string Drugname { get; set; }

    public bool Reimb { get; set; }

    /// <summary>
    /// Prices are doubles, mapped to SQL Server float, so they are binary approximations: 0.1 plus
    /// 0.2 does not compare equal to 0.3.
    /// </summary>
    public double Pricereimb { get; set; }

    public double Priceprod { get; set; }

    public string Genname { get; set; }

    public string Infoactqty { get; set; }

    public string Infopackco { get; set; }

    public string Pack { get; set; }

    public int Medformid { get; set; }

    public string Medform { get; set; }

    public int Distrcode { get; set; }

    public int Prodcode { get; set; }
    
    /// <summary>
    /// Dose limits are char(20) text columns, not numbers, so any arithmetic first needs the padded
    /// text parsed.
    /// </summary>
    public string Maxdoseget { get; set; }

    public string Maxdoseday { get; set; }

    public bool Ydrug { get; set; }

    public bool Dpor { get; set; }

    public double Coef { get; set; }

    public int Typeid { get; set; }

    public string Datc { get; set; }

    public string Dru { get; set; }

    public string Dgroup { get; set; }

    public string Dpodgroup { get; set; }

    public string Dway { get; set; }

    public string Dpay { get; set; }

    public string Drefpay { get; set; }

    public string Dnarko { get; set; }

    public string Ddelimo { get; set; }

    /// <summary>
    /// PricePred, PriceMaxZol and Pricematch are nullable, so an absent value stays null rather
    /// than zero. OnModelCreating gives the first two no settings here, so their column names and
    /// types come from EF conventions.
    /// </summary>
    public double? PricePred { get; set; }

    public double? PriceMaxZol { get; set; }

    public string PriceOts { get; set; }

    public int? Pricematch { get; set; }

    public string SyncId { get; set; } = Guid.NewGuid().ToString();

    /// <summary>
    /// CreatedOn is taken from local DateTime.Now when the object is constructed, not when it is
    /// saved, and SyncId is a new Guid in string form.
    /// </summary>
    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public string UpdatedFrom { get; set; }

    public bool IsDeleted { get; set; }

    public DateTime? UpdatedOn { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Drug>(entity =>
        {
            entity.ToTable("drugs");

            // Drugcode is the primary key, so every row needs one and no two rows may share it;
            // lookups by key use this code instead of a Guid.
            entity.HasKey(e => e.Drugcode);

            // Non-unique index with fill factor 90, so two drugs may share a name.
            entity.HasIndex(e => e.Drugname, "drugname")
                .HasFillFactor(90);

            entity.Property(e => e.Drugcode)
                .HasMaxLength(5)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("drugcode");
            entity.Property(e => e.Coef).HasColumnName("coef");
            entity.Property(e => e.Datc)
                .HasMaxLength(14)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("datc");
            // Ddelimo and the other one-character codes below hold exactly one char each; SQL
            // Server rejects a longer string when the row is saved.
            entity.Property(e => e.Ddelimo)
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("ddelimo");
            entity.Property(e => e.Dgroup)
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("dgroup");
            entity.Property(e => e.Distrcode).HasColumnName("distrcode");
            entity.Property(e => e.Dnarko)
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("dnarko");
            entity.Property(e => e.Dpay)
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("dpay");
            entity.Property(e => e.Dpodgroup)
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("dpodgroup");
            entity.Property(e => e.Dpor).HasColumnName("dpor");
            entity.Property(e => e.Drefpay)
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("drefpay");
            entity.Property(e => e.Dru)
                .HasMaxLength(35)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("dru");
            // Drugname is char(60): "Aspirin" comes back as its 7 letters followed by 53 spaces,
            // so trim it before display or in-memory comparison; SQL Server's = ignores the
            // trailing spaces.
            entity.Property(e => e.Drugname)
                .IsRequired()
                .HasMaxLength(60)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("drugname");
            entity.Property(e => e.Dway)
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("dway");
            // Genname, the two info fields, Medform and Pack, like Drugname, are IsRequired and so
            // NOT NULL; saving a Drug with any of them null fails.
            entity.Property(e => e.Genname)
                .IsRequired()
                .HasMaxLength(50)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("genname");
            entity.Property(e => e.Infoactqty)
                .IsRequired()
                .HasMaxLength(20)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("infoactqty");
            entity.Property(e => e.Infopackco)
                .IsRequired()
                .HasMaxLength(20)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("infopackco");
            entity.Property(e => e.Maxdoseday)
                .HasMaxLength(20)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("maxdoseday");
            entity.Property(e => e.Maxdoseget)
                .HasMaxLength(20)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("maxdoseget");
            entity.Property(e => e.Medform)
                .IsRequired()
                .HasMaxLength(30)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("medform");
            entity.Property(e => e.Medformid).HasColumnName("medformid");
            entity.Property(e => e.Pack)
                .IsRequired()
                .HasMaxLength(3)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("pack");
            // PriceOts has no HasColumnName, so unlike its neighbours its column keeps the
            // property's name and casing.
            entity.Property(e => e.PriceOts)
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsFixedLength();
            entity.Property(e => e.Pricematch).HasColumnName("pricematch");
            entity.Property(e => e.Priceprod).HasColumnName("priceprod");
            entity.Property(e => e.Pricereimb).HasColumnName("pricereimb");
            entity.Property(e => e.Prodcode).HasColumnName("prodcode");
            entity.Property(e => e.Reimb).HasColumnName("reimb");
            entity.Property(e => e.Typeid).HasColumnName("typeid");
            entity.Property(e => e.Ydrug).HasColumnName("ydrug");
        });
    }
}
