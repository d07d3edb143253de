/*
 * Defines the EF Core entity for the "contrag" table. Its static OnModelCreating sets the key, the
 * indexes and each column's name, type and length when it is given a ModelBuilder. GetChanges
 * compares an instance with an earlier copy of itself and builds a text log entry from three
 * trimmed string fields. A new instance starts with a fresh Cokey and SyncId, empty strings for
 * the NOT NULL text columns, and creation timestamps taken from the local clock.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Qualedor.Database.Models.Interfaces;
using Qualedor.Database.Enums;
using Qualedor.Utils;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;

namespace Qualedor.Database.Models;

public class Contrag : ISynchronizable, ILoggable
{
    [DisplayName("Име на контрагента")]
    public string Coname { get; set; }

    public string Cotype { get; set; }

    public string Coaddress { get; set; }

    [DisplayName("Идент. ном / ЕГН")]
    public string Cobulstat { get; set; }

    public string Cotel { get; set; }

    [DisplayName("Практика")]
    public string Colicnom { get; set; }

    public int Cobbs { get; set; }

    public int Covpn { get; set; }

    public decimal Codefots { get; set; }

    /// <summary>
    /// No conversion is configured for this enum, so EF Core stores it as its underlying integer in
    /// "cotypeots".
    /// </summary>
    public DiscountType Cotypeots { get; set; }

    public bool Coregdds { get; set; }

    public bool Comaster { get; set; }

    public int Cocardpoint { get; set; }

    public bool Colekout { get; set; }

    public string Cobarkod { get; set; }

    public string CoIban { get; set; }

    public string CoIbandds { get; set; }

    public string CoBic { get; set; }

    public bool? Codost { get; set; }

    public DeliveryPricingType Cotipcenoobrazuv { get; set; }

    [DisplayName("Падеж")]
    public string Codatepad { get; set; }

    /// <summary>
    /// Nullable, unlike CreatedOn, so existing rows may have no edit time.
    /// </summary>
    public DateTime? Coeditdate { get; set; }

    public int? Copk { get; set; }

    public bool IsDeleted { get; set; }

    public string UpdatedFrom { get; set; }

    public bool IsCompany { get; set; }

    public SpecialContragType? SpecialContragType { get; set; }

    public string ContragPharmacyId { get; set; }

    public Guid? Cotvkey { get; set; }

    public decimal? CoVoucher { get; set; }
    public DateTime? UpdatedOn { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Contrag>(entity =>
        {
            entity.ToTable("contrag");

            // Cokey is the primary key and also has its own unique index below. Because the
            // property initializer already sets a new Guid, inserts normally send that value
            // rather than relying on the newid() default.
            entity.HasKey(e => e.Cokey);

            // A fill factor of 90 leaves about a tenth of each SQL Server index page free when the
            // index is built. The other secondary indexes use the same setting.
            entity.HasIndex(e => e.Cobbs, "cobbs").HasFillFactor(90);

            entity.HasIndex(e => e.Cokey, "cokey")
                .IsUnique();

            entity.HasIndex(e => e.Cotype, "cotype")
                .HasFillFactor(90);

            entity.HasIndex(e => e.Covpn, "covpn")
                .HasFillFactor(90);

            // IsFixedLength with IsUnicode(false) gives a char(n) column on SQL Server. Shorter
            // values come back padded with spaces, and GetChanges trims before it compares.
            entity.Property(e => e.CoBic)
                .IsFixedLength()
                .HasMaxLength(8)
                .IsUnicode(false)
                .HasColumnName("CoBIC");

            entity.Property(e => e.CoIban)
                .IsFixedLength()
                .HasMaxLength(34)
                .IsUnicode(false)
                .HasColumnName("CoIBAN");

            entity.Property(e => e.CoIbandds)
                .IsFixedLength()
                .HasMaxLength(34)
                .IsUnicode(false)
                .HasColumnName("CoIBANDDS");

            entity.Property(e => e.CoVeteranCertNumber)
                .IsFixedLength()
                .HasMaxLength(15)
                .IsUnicode(false);

            entity.Property(e => e.CoVeteranLabourPer)
                .HasColumnType("decimal(5, 2)");

            entity.Property(e => e.CoVeteranMLECDate).HasColumnName("CoVeteranMLECDate");

            entity.Property(e => e.CoVeteranMLECNumber)
                .IsFixedLength()
                .HasMaxLength(15)
                .IsUnicode(false)
                .HasColumnName("CoVeteranMLECNumber");

            entity.Property(e => e.Coaddress)
                .IsFixedLength()
                .HasMaxLength(80)
                .IsUnicode(false)
                .HasColumnName("coaddress");

            // IsRequired makes the column NOT NULL. The property initializer of "" further down
            // means a new instance can be saved without setting it, and the same holds for the
            // other required text columns.
            entity.Property(e => e.Cobank)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(35)
                .IsUnicode(false)
                .HasColumnName("cobank");

            entity.Property(e => e.Cobankkod)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(15)
                .IsUnicode(false)
                .HasColumnName("cobankkod");

            entity.Property(e => e.Cobanknom)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(15)
                .IsUnicode(false)
                .HasColumnName("cobanknom");

            entity.Property(e => e.Cobarkod)
                .IsFixedLength()
                .HasMaxLength(13)
                .IsUnicode(false)
                .HasColumnName("cobarkod");

            entity.Property(e => e.Cobbs).HasColumnName("cobbs");

            // No length is configured for Cobulstat or Coname, so both use the provider's default
            // string type rather than a fixed-length char column.
            entity.Property(e => e.Cobulstat).HasColumnName("cobulstat");

            entity.Property(e => e.Cocardpoint).HasColumnName("cocardpoint");

            entity.Property(e => e.Cocounty)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(35)
                .IsUnicode(false)
                .HasColumnName("cocounty");

            entity.Property(e => e.Cocreatedate).HasColumnName("cocreatedate");

            entity.Property(e => e.Codannom)
                .HasMaxLength(15)
                .HasColumnName("codannom");

            entity.Property(e => e.Codatepad)
                .IsFixedLength()
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("codatepad");

            // numeric(5, 2) holds values up to 999.99, with two decimal places.
            entity.Property(e => e.Codefots)
                .HasColumnType("numeric(5, 2)")
                .HasColumnName("codefots");

            entity.Property(e => e.Codost).HasColumnName("codost");

            entity.Property(e => e.Coeditdate).HasColumnName("coeditdate");

            entity.Property(e => e.Coeladdr)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(35)
                .IsUnicode(false)
                .HasColumnName("coeladdr");

            // newid() applies only to inserts that leave the column out. Instances built in code
            // already carry a Guid from their initializer.
            entity.Property(e => e.Cokey)
                .HasDefaultValueSql("(newid())")
                .HasColumnName("cokey");

            entity.Property(e => e.Cokodnzok)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(2)
                .IsUnicode(false)
                .HasColumnName("cokodnzok");

            entity.Property(e => e.Colekout).HasColumnName("colekout");

            entity.Property(e => e.Colicnom)
                .IsFixedLength()
                .HasMaxLength(20)
                .IsUnicode(false)
                .HasColumnName("colicnom");

            entity.Property(e => e.Comaster).HasColumnName("comaster");

            entity.Property(e => e.Coname).HasColumnName("coname");

            // The database default of a single space applies only to inserts that omit the column.
            entity.Property(e => e.Conarkolic)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(15)
                .IsUnicode(false)
                .HasColumnName("conarkolic")
                .HasDefaultValue(" ");

            entity.Property(e => e.Coperson)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(35)
                .IsUnicode(false)
                .HasColumnName("coperson");

            entity.Property(e => e.Copk).HasColumnName("copk");

            entity.Property(e => e.Copridds)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("copridds");

            entity.Property(e => e.Coregdds).HasColumnName("coregdds");

            entity.Property(e => e.Cosex)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("cosex");

            entity.Property(e => e.Cotel)
                .IsFixedLength()
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("cotel");

            entity.Property(e => e.Cotipcenoobrazuv).HasColumnName("cotipcenoobrazuv");

            entity.Property(e => e.Cotvkey).HasColumnName("cotvkey");

            entity.Property(e => e.Cotype)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("cotype");

            entity.Property(e => e.Cotypelek)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("cotypelek");

            entity.Property(e => e.Cotypeots).HasColumnName("cotypeots");

            entity.Property(e => e.Couin)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("couin");

            // decimal(18, 2) keeps two decimal places; any further digits are lost on save.
            entity.Property(e => e.CoVoucher)
                .HasColumnType("decimal(18, 2)")
                .HasColumnName("covoucher");

            entity.Property(e => e.Covpn).HasColumnName("covpn");
            // The database fills getdate() only when the column is omitted. New instances already
            // hold DateTime.Now from the initializer.
            entity.Property(e => e.CreatedOn).HasDefaultValueSql("(getdate())");
        });
    }

    /// <summary>
    /// Casts the argument to Contrag, so passing any other ILoggable type throws
    /// InvalidCastException. Each field is compared after Trim with null kept as null, so null and
    /// "" count as different, while "Abc  " and "Abc" count as equal. The name clause shows the old
    /// and new names. The bulstat and type clauses name the contractor by its current Coname.
    /// </summary>
    public string GetChanges(ILoggable originalEntity)
    {
        Contrag originalContrag = (Contrag) originalEntity;

        var changMessage = new System.Text.StringBuilder("Смяна на ");

        // Stores the prefix length so the code can tell afterwards whether any clause was
        // appended.
        int defaultLenght = changMessage.Length;

        if (this.Coname?.Trim() != originalContrag.Coname?.Trim())
        {
            changMessage.Append($"името на {originalContrag.Coname?.Trim()} на {this.Coname?.Trim()} ");
        }

        if (this.Cobulstat?.Trim() != originalContrag.Cobulstat?.Trim())
        {
            changMessage.Append($"булстата на {this.Coname?.Trim()} от {originalContrag.Cobulstat?.Trim()} на {this.Cobulstat?.Trim()} ");
        }
        
        if (this.Cotype?.Trim() != originalContrag.Cotype?.Trim())
        {
            changMessage.Append($"типа на {this.Coname?.Trim()} от {originalContrag.Cotype?.Trim()} на {this.Cotype?.Trim()} ");
        }

        // When at least one field differs, the key is appended to identify the row. Otherwise the
        // builder is cleared, so the caller gets an empty string rather than the bare prefix.
        if (changMessage.Length > defaultLenght)
        {
            changMessage.Append($"cokey: {this.Cokey}");
        }
        else
        {
            changMessage.Clear();
        }

        return changMessage.ToString();
    }

    /// <summary>
    /// Every new instance gets a fresh Guid string. For rows loaded from the database, EF Core sets
    /// the stored value after the constructor has run.
    /// </summary>
    public string SyncId { get; set; } = Guid.NewGuid().ToString();

    public Guid Cokey { get; set; } = Guid.NewGuid();

    public string Coperson { get; set; } = "";

    [DisplayName("Данъчен номер")]
    public string Codannom { get; set; } = "";

    public string Cobank { get; set; } = "";

    public string Cobankkod { get; set; } = "";

    public string Cobanknom { get; set; } = "";

    public string Cocounty { get; set; } = "";

    public string Cosex { get; set; } = ""; 

    public string Copridds { get; set; } = "";

    public string Coeladdr { get; set; } = "";

    public string Cotypelek { get; set; } = "";

    public string Cokodnzok { get; set; } = "";

    public string Conarkolic { get; set; } = "";

    [DisplayName("УИН")]
    public string Couin { get; set; } = "";

    /// <summary>
    /// Uses local time, not UTC, and is nullable even though it always starts with a value.
    /// </summary>
    public DateTime? Cocreatedate { get; set; } = DateTime.Now;

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    /// <summary>
    /// Mapped as a fixed-length 15-character non-Unicode column. CoVeteranCertDate is not
    /// configured in OnModelCreating, so its column name follows the property name by convention.
    /// </summary>
    public string CoVeteranCertNumber { get; set; }
    public DateTime? CoVeteranCertDate { get; set; }
    public string CoVeteranMLECNumber { get; set; }
    public DateTime? CoVeteranMLECDate { get; set; }
    public decimal? CoVeteranLabourPer { get; set; }
}
