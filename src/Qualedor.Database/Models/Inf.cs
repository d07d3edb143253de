/*
 * Maps one row of the "inf" table as an Entity Framework Core entity. Its column mapping lives in
 * the static OnModelCreating, which a DbContext has to call during model building, passing its
 * ModelBuilder, or the names, lengths and defaults below are not applied. The Is... flags and
 * SyncUrlTrimmed are computed on each read from stored values and kept out of the table with
 * NotMapped. The database password is persisted only as AES ciphertext in DatabasePassword, and
 * DecryptedDatabasePassword converts in both directions.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Qualedor.Database.Models.Interfaces;
using Qualedor.Encryption.Encryptions;
using Qualedor.Database.Enums;
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models;

public class Inf :ILocal, ISynchronizable
{
    /// <summary>
    /// A fresh GUID is assigned on construction, so EF sends this value on insert; the newid()
    /// default from OnModelCreating only takes effect when Id is left as Guid.Empty.
    /// </summary>
    public Guid Id { get; set; } = Guid.NewGuid();

    /// <summary>
    /// Stored as text rather than a Guid; each new instance gets its own random value in the
    /// default hyphenated format.
    /// </summary>
    public string SyncId { get; set; } = Guid.NewGuid().ToString();

    /// <summary>
    /// Local time from DateTime.Now, not UTC; because it is set on construction, the getdate()
    /// default applies only if CreatedOn is reset to DateTime.MinValue before insert.
    /// </summary>
    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public string? Infname { get; set; }

    public string? Infaddress { get; set; }

    public string? Infperson { get; set; }

    public string? Infbulstat { get; set; }

    public string? Infdannom { get; set; }

    public string? Inftel { get; set; }

    public string? Infbank { get; set; }

    public string? Infbankod { get; set; }

    public string? Infbannom { get; set; }

    public string? Inflicnom { get; set; }

    public bool Infdanreg { get; set; }

    public string? Infegn { get; set; }

    public string? Infclinom { get; set; }

    public string? Infcity { get; set; }

    public string? Infnarkolic { get; set; }

    public string? Infiban { get; set; }

    public string? Infibandds { get; set; }

    public string? Infbic { get; set; }

    public string? Inftddnap { get; set; }

    public string? Infuser { get; set; }

    public string? Infpass { get; set; }

    public string? Infmail { get; set; }

    public string? Infmailpass { get; set; }

    public int? Infrukovod { get; set; }

    public int? Inffarm8 { get; set; }

    public int? Inffarm4 { get; set; }

    public string? Infvip { get; set; }

    public DateTime? Infdate { get; set; }

    public string? Infclinom1 { get; set; }

    public string? Infpost { get; set; }

    public string? Infpfuser { get; set; }

    public string? Infpfpass { get; set; }

    public string? Infpfnomver { get; set; }

    public string? Infnomapt { get; set; }

    public string? Infoblast { get; set; }

    public string? Infobshtina { get; set; }

    public string? Infmatrixpass { get; set; }

    public string? Infmatrixid { get; set; }

    public string? Infdateplateno { get; set; }

    public string? Infnomerapteka { get; set; }

    public string? Infaddressfirm { get; set; }

    public string? Inftypefirm { get; set; }

    public string? Infdoublecheck { get; set; }

    public string? Infapiurl { get; set; }

    public string? Infapiid { get; set; }

    public string? Infapipass { get; set; }

    public int? Infsendporkey { get; set; }

    /// <summary>
    /// Null is the CLR default here, so with HasDefaultValue(false) a null value is left out of the
    /// INSERT and the row stores false; an explicit true or false is sent as is.
    /// </summary>
    public bool? Licensebonus { get; set; }

    public string SyncUrl { get; set; }

    public string IP { get; set; }

    public string ShortName { get; set; }

    public string PharmacyId { get; set; }

    public string UpdatedFrom { get; set; }

    public string RzokName { get; set; }

    public string RzokAddress { get; set; }

    public string RzokMunicipality { get; set; }

    public string RzokPerson { get; set; }

    public string RzokBulstat { get; set; }

    public string RzokDannNom { get; set; }

    public string RzokTel { get; set; }

    public string RzokNumberLicense { get; set; }

    public string RzokDateLicense { get; set; }

    /// <summary>
    /// Persisted by EF Core's default enum convention as its underlying integer; the three
    /// NotMapped flags below compare against it.
    /// </summary>
    public PharmacyType Type { get; set; }

    /// <summary>
    /// Computed from Type on every read and not stored; at most one of the three flags is true, and
    /// all three are false for any Type value other than the three members they test.
    /// </summary>
    [NotMapped]
    public bool IsCentral => Type == PharmacyType.CentralModule;

    [NotMapped]
    public bool IsPharmacy => Type == PharmacyType.Pharmacy;

    [NotMapped]
    public bool IsStandalonePharmacy => Type == PharmacyType.StandalonePharmacy;

    /// <summary>
    /// The getter of DecryptedDatabasePassword treats whatever is stored here as ciphertext from
    /// AES.EncryptString.
    /// </summary>
    public string DatabasePassword { get; set; }

    /// <summary>
    /// Trims surrounding whitespace, then every trailing slash: " host/sync// " becomes
    /// "host/sync"; a null SyncUrl yields null through the null-conditional calls.
    /// </summary>
    [NotMapped]
    public string SyncUrlTrimmed => SyncUrl?.Trim()?.TrimEnd('/');

    public DateTime? NhisAppLastPing { get; set; }

    /// <summary>
    /// Not mapped; DatabasePassword is the only persisted form, and both accessors go through it.
    /// </summary>
    [NotMapped]
    public string DecryptedDatabasePassword
    {
        get
        {
            // Null, empty or whitespace-only ciphertext is not decrypted and falls through to
            // return null.
            if (!string.IsNullOrWhiteSpace(DatabasePassword))
            {
                // Any exception from AES.DecryptString is caught and discarded, so a value that
                // cannot be decrypted reads back as null, the same as a missing one.
                try
                {
                    return AES.DecryptString(DatabasePassword);
                }
                catch { }
            }

            return null;
        }
        // Overwrites DatabasePassword with the encrypted value; if AES.EncryptString throws for
        // any input, including null, the stored password is cleared to null instead of keeping the
        // previous ciphertext.
        set
        {
            try
            {
                DatabasePassword = AES.EncryptString(value);
            }
            catch
            {
                DatabasePassword = null;
            }
        }
    }

    /// <summary>
    /// Null until assigned; unlike CreatedOn it has neither an initializer nor a database default.
    /// </summary>
    public DateTime? UpdatedOn { get; set; }

    public bool IsDeleted { get; set; }

    public string ClientLocationId { get; set; }

    public string InfUin { get; set; }

    /// <summary>
    /// Configures only this entity. Properties not mentioned keep EF Core's conventions: a column
    /// named after the property and, for strings, an unbounded nvarchar column.
    /// </summary>
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Inf>(entity =>
        {
            entity.ToTable("inf");

            entity.HasKey(e => e.Id);

            // getdate() returns the server's local time, which matches DateTime.Now only when
            // client and server share a time zone.
            entity.Property(e => e.CreatedOn).HasDefaultValueSql("(getdate())");

            entity.Property(e => e.Id).HasDefaultValueSql("(newid())");

            entity.Property(e => e.InfUin)
                .HasColumnName("infUin");

            // IsFixedLength with IsUnicode(false) and a max length gives a SQL Server char(n)
            // column. Shorter values are padded with trailing spaces, so "abc" reads back as "abc"
            // plus 97 spaces, and comparisons or display may need trimming. The same holds for
            // every other fixed-length property below.
            entity.Property(e => e.Infaddress)
                .IsFixedLength()
                .IsUnicode(false)
                .HasMaxLength(100)
                .HasColumnName("infaddress");

            entity.Property(e => e.Infaddressfirm)
                .IsFixedLength()
                .IsUnicode(false)
                .HasMaxLength(120)
                .HasColumnName("infaddressfirm");

            // Without IsFixedLength this is varchar(200), so values keep their exact length with
            // no padding.
            entity.Property(e => e.Infapiid)
                .IsUnicode(false)
                .HasMaxLength(200)
                .HasColumnName("infapiid");

            entity.Property(e => e.Infapipass)
                .IsUnicode(false)
                .HasMaxLength(200)
                .HasColumnName("infapipass");

            entity.Property(e => e.Infapiurl)
                .IsUnicode(false)
                .HasMaxLength(200)
                .HasColumnName("infapiurl");

            // IsRequired makes the column NOT NULL even though the property is declared nullable,
            // so the database rejects a save with null; EF does not check this beforehand. The
            // same applies to every property marked IsRequired here.
            entity.Property(e => e.Infbank)
                .IsFixedLength()
                .IsRequired()
                .IsUnicode(false)
                .HasMaxLength(35)
                .HasColumnName("infbank");

            entity.Property(e => e.Infbankod)
                .IsFixedLength()
                .IsUnicode(false)
                .HasMaxLength(35)
                .HasColumnName("infbankod");

            entity.Property(e => e.Infbannom)
                .IsFixedLength()
                .IsUnicode(false)
                .HasMaxLength(35)
                .HasColumnName("infbannom");

            // Column names are used exactly as written in generated SQL, so this one is upper case
            // while most others are lower case.
            entity.Property(e => e.Infbic)
                .IsFixedLength()
                .IsUnicode(false)
                .HasMaxLength(8)
                .HasColumnName("INFBIC");

            entity.Property(e => e.Infbulstat)
                .IsFixedLength()
                .IsRequired()
                .IsUnicode(false)
                .HasMaxLength(15)
                .HasColumnName("infbulstat");

            entity.Property(e => e.Infcity)
                .IsFixedLength()
                .IsRequired()
                .IsUnicode(false)
                .HasMaxLength(35)
                .HasColumnName("infcity");

            entity.Property(e => e.Infclinom)
                .IsFixedLength()
                .IsRequired()
                .IsUnicode(false)
                .HasMaxLength(10)
                .HasColumnName("infclinom");

            entity.Property(e => e.Infclinom1)
                .IsFixedLength()
                .IsUnicode(false)
                .HasMaxLength(40)
                .HasColumnName("INFCLINOM1");

            entity.Property(e => e.Infdannom)
                .IsFixedLength()
                .IsRequired()
                .IsUnicode(false)
                .HasMaxLength(10)
                .HasColumnName("infdannom");

            entity.Property(e => e.Infdanreg).HasColumnName("infdanreg");

            // Forces the legacy datetime type instead of EF's default datetime2, so times are
            // rounded to increments of .000, .003 or .007 seconds and dates before 1753 cannot be
            // stored.
            entity.Property(e => e.Infdate)
                .HasColumnType("datetime")
                .HasColumnName("INFDATE");

            entity.Property(e => e.Infdateplateno)
                .IsUnicode(false)
                .HasMaxLength(255)
                .HasColumnName("INFDATEplateno");

            entity.Property(e => e.Infdoublecheck)
                .IsUnicode(false)
                .HasMaxLength(200)
                .HasColumnName("infdoublecheck");

            entity.Property(e => e.Infegn)
                .IsFixedLength()
                .IsRequired()
                .IsUnicode(false)
                .HasMaxLength(50)
                .HasColumnName("infegn");

            // An int? with only a column name set maps to a nullable int column.
            entity.Property(e => e.Inffarm4).HasColumnName("inffarm4");

            entity.Property(e => e.Inffarm8).HasColumnName("inffarm8");

            entity.Property(e => e.Infiban)
                .IsFixedLength()
                .IsUnicode(false)
                .HasMaxLength(34)
                .HasColumnName("INFIBAN");

            entity.Property(e => e.Infibandds)
                .IsFixedLength()
                .IsUnicode(false)
                .HasMaxLength(34)
                .HasColumnName("INFIBANDDS");

            // Without IsUnicode(false) this column is Unicode, nvarchar(50), unlike most text
            // columns here; Infnarkolic is configured the same way.
            entity.Property(e => e.Inflicnom)
                .HasMaxLength(50)
                .HasColumnName("inflicnom");

            entity.Property(e => e.Infmail)
                .IsFixedLength()
                .IsUnicode(false)
                .HasMaxLength(35)
                .HasColumnName("INFMAIL");

            entity.Property(e => e.Infmailpass)
                .IsFixedLength()
                .IsUnicode(false)
                .HasMaxLength(25)
                .HasColumnName("INFMAILPASS");

            // HasDefaultValue("0") works together with IsRequired: EF leaves a null Infmatrixid
            // out of the INSERT, so the database fills in "0" and the NOT NULL rule holds. Setting
            // null on an existing row is still sent in the UPDATE and rejected.
            entity.Property(e => e.Infmatrixid)
                .IsRequired()
                .IsUnicode(false)
                .HasMaxLength(80)
                .HasColumnName("infmatrixid")
                .HasDefaultValue("0");

            // Same "0" default and NOT NULL rule as Infmatrixid, with a limit of 255 characters.
            entity.Property(e => e.Infmatrixpass)
                .IsRequired()
                .IsUnicode(false)
                .HasMaxLength(255)
                .HasColumnName("infmatrixpass")
                .HasDefaultValue("0");

            entity.Property(e => e.Infname)
                .IsFixedLength()
                .IsRequired()
                .IsUnicode(false)
                .HasMaxLength(35)
                .HasColumnName("infname");

            entity.Property(e => e.Infnarkolic)
                .HasMaxLength(50)
                .HasColumnName("infnarkolic");

            entity.Property(e => e.Infnomapt)
                .IsFixedLength()
                .IsUnicode(false)
                .HasMaxLength(20)
                .HasColumnName("infnomapt");

            entity.Property(e => e.Infnomerapteka)
                .IsUnicode(false)
                .HasMaxLength(255)
                .HasColumnName("INFnomerapteka");

            entity.Property(e => e.Infoblast)
                .IsFixedLength()
                .IsUnicode(false)
                .HasMaxLength(25)
                .HasColumnName("infoblast");

            entity.Property(e => e.Infobshtina)
                .IsFixedLength()
                .IsUnicode(false)
                .HasMaxLength(25)
                .HasColumnName("infobshtina");

            entity.Property(e => e.Infpass)
                .IsFixedLength()
                .IsUnicode(false)
                .HasMaxLength(35)
                .HasColumnName("infpass");

            entity.Property(e => e.Infperson)
                .IsFixedLength()
                .IsRequired()
                .IsUnicode(false)
                .HasMaxLength(35)
                .HasColumnName("infperson");

            entity.Property(e => e.Infpfnomver)
                .IsFixedLength()
                .IsUnicode(false)
                .HasMaxLength(5)
                .HasColumnName("infpfnomver");

            entity.Property(e => e.Infpfpass)
                .IsFixedLength()
                .IsUnicode(false)
                .HasMaxLength(15)
                .HasColumnName("infpfpass");

            entity.Property(e => e.Infpfuser)
                .IsFixedLength()
                .IsUnicode(false)
                .HasMaxLength(15)
                .HasColumnName("infpfuser");

            // Only four characters wide; as with every max length here, a longer value makes SQL
            // Server reject the save rather than cut the text.
            entity.Property(e => e.Infpost)
                .IsFixedLength()
                .IsUnicode(false)
                .HasMaxLength(4)
                .HasColumnName("infpost");

            entity.Property(e => e.Infrukovod).HasColumnName("infrukovod");

            entity.Property(e => e.Infsendporkey).HasColumnName("infsendporkey");

            entity.Property(e => e.Inftddnap)
                .IsFixedLength()
                .IsUnicode(false)
                .HasMaxLength(35)
                .HasColumnName("INFTDDNAP");

            entity.Property(e => e.Inftel)
                .IsFixedLength()
                .IsRequired()
                .IsUnicode(false)
                .HasMaxLength(15)
                .HasColumnName("inftel");

            // Variable-length varchar(7), so values are not padded like the char columns around
            // it.
            entity.Property(e => e.Inftypefirm)
                .IsUnicode(false)
                .HasMaxLength(7)
                .HasColumnName("inftypefirm");

            entity.Property(e => e.Infuser)
                .IsFixedLength()
                .IsUnicode(false)
                .HasMaxLength(35)
                .HasColumnName("infuser");

            entity.Property(e => e.Infvip)
                .IsFixedLength()
                .IsUnicode(false)
                .HasMaxLength(25)
                .HasColumnName("infvip");

            entity.Property(e => e.IP)
                .HasColumnName("IP");

            entity.Property(e => e.Licensebonus)
                .HasDefaultValue(false)
                .HasColumnName("licensebonus");

            // None of these gets a max length, so each is an unbounded non-Unicode varchar(max)
            // column named after its property by convention.
            entity.Property(e => e.RzokAddress).IsUnicode(false);
            entity.Property(e => e.RzokBulstat).IsUnicode(false);
            entity.Property(e => e.RzokDannNom).IsUnicode(false);
            entity.Property(e => e.RzokDateLicense).IsUnicode(false);
            entity.Property(e => e.RzokMunicipality).IsUnicode(false);
            entity.Property(e => e.RzokName).IsUnicode(false);
            entity.Property(e => e.RzokNumberLicense).IsUnicode(false);
            entity.Property(e => e.RzokPerson).IsUnicode(false);
            entity.Property(e => e.RzokTel).IsUnicode(false);
        });
    }
}
