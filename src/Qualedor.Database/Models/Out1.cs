/*
 * Maps rows of the "out1" table for EF Core and produces change text for logging. The static
 * OnModelCreating registers the key, the indexes, the column names and types, the fixed-length
 * non-Unicode char columns and the defaults on the ModelBuilder it is given. GetChanges compares
 * this instance with an earlier snapshot of the same row. It returns a message only when Ou1status
 * differs, and an empty string otherwise.
 */
using Qualedor.Database.Models.Interfaces;
using Qualedor.Database.Enums;
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models;

public class Out1 : ILocal, ISynchronizable, IFullSync, ILoggable
{
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Out1>(entity =>
        {
            entity.ToTable("out1");
            // Ou1key is the primary key, and the unique index "ou1key" below indexes the same
            // column a second time.
            entity.HasKey(e => e.Ou1key);
            entity.HasIndex(e => e.Ou1contrag, "ou1contrag")
                .HasFillFactor(90);
            entity.HasIndex(e => e.Ou1date, "ou1date")
                .HasFillFactor(90);
            entity.HasIndex(e => e.Ou1key, "ou1key")
                .IsUnique();
            // The composite index leads with Ou1type, so lookups by type alone, or by type plus
            // document number, can use it.
            entity.HasIndex(e => new { e.Ou1type, e.Ou1nomdoc }, "ou1nomdoc")
                .HasFillFactor(90);
            entity.Property(static e => e.AddedBounsPoints).HasColumnName("addedbounspoints");
            // EF falls back to the SQL default only when the property holds the CLR default.
            // Because CreatedOn starts as DateTime.Now, the client's local time is normally what
            // gets stored.
            entity.Property(e => e.CreatedOn)
                .HasDefaultValueSql("(getdate())");
            entity.Property(e => e.Ou1NrnDispense).HasColumnName("ou1NrnDispense");
            // IsFixedLength with length 1 gives a char(1) column; shorter values come back padded
            // with spaces.
            entity.Property(e => e.Ou1anuliran)
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("ou1anuliran");
            entity.Property(e => e.Ou1artbarkod)
                .HasMaxLength(19)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("ou1artbarkod");
            entity.Property(e => e.Ou1cash1).HasColumnName("ou1cash1");
            entity.Property(e => e.Ou1cashserial)
                .HasMaxLength(8)
                .IsUnicode(false)
                .HasColumnName("ou1cashserial");
            entity.Property(e => e.Ou1contrag).HasColumnName("ou1contrag");
            entity.Property(e => e.Ou1dandoc)
                .IsRequired()
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("ou1dandoc");
            entity.Property(e => e.Ou1date)
                .HasColumnType("datetime")
                .HasColumnName("ou1date");
            entity.Property(e => e.Ou1datpad)
                .HasColumnType("datetime")
                .HasColumnName("ou1datpad");
            entity.Property(e => e.Ou1dds)
                .HasColumnType("money")
                .HasColumnName("ou1dds");
            entity.Property(e => e.Ou1ecr)
                .IsRequired()
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("ou1ecr");
            entity.Property(e => e.Ou1endprod)
                .HasColumnType("datetime")
                .HasColumnName("ou1endprod");
            entity.Property(e => e.Ou1eu)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("OU1EU");
            // HasDefaultValue applies when Ou1fac is left null, its CLR default, so an unset value
            // is stored as "0".
            entity.Property(e => e.Ou1fac)
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsFixedLength()
                .HasDefaultValue("0")
                .HasColumnName("ou1fac");
            entity.Property(e => e.Ou1facdate)
                .HasColumnType("smalldatetime")
                .HasColumnName("ou1facdate");
            entity.Property(e => e.Ou1facnom)
                .HasMaxLength(20)
                .IsUnicode(false)
                .IsFixedLength()
                .HasDefaultValue("")
                .HasColumnName("ou1facnom");
            entity.Property(e => e.Ou1fiscnom)
                .HasMaxLength(8)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("ou1fiscnom");
            entity.Property(e => e.Ou1key).HasColumnName("ou1key");
            // numeric(7, 2) allows at most five integer digits, so values up to 99999.99.
            entity.Property(e => e.Ou1narkodni)
                .HasColumnType("numeric(7, 2)")
                .HasColumnName("ou1narkodni");
            entity.Property(e => e.Ou1narkonom)
                .HasMaxLength(15)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("ou1narkonom");
            // This is a fixed char(16) column, so a document number such as "123" is read back
            // with 13 trailing spaces.
            entity.Property(e => e.Ou1nomdoc)
                .IsRequired()
                .HasMaxLength(16)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("ou1nomdoc");
            entity.Property(e => e.Ou1nomerbon).HasColumnName("ou1nomerbon");
            entity.Property(e => e.Ou1oridoc).HasColumnName("ou1oridoc");
            entity.Property(e => e.Ou1pay)
                .HasColumnType("money")
                .HasColumnName("ou1pay");
            entity.Property(e => e.Ou1segment).HasColumnName("ou1segment");
            entity.Property(e => e.Ou1startprod)
                .HasColumnType("smalldatetime")
                .HasColumnName("ou1startprod");
            entity.Property(e => e.Ou1status).HasColumnName("ou1status");
            entity.Property(e => e.Ou1sum)
                .HasColumnType("money")
                .HasColumnName("ou1sum");
            entity.Property(e => e.Ou1type).HasColumnName("ou1type");
            entity.Property(e => e.Ou1unp)
                .HasMaxLength(60)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("ou1unp");
            entity.Property(e => e.Ou1user)
                .IsRequired()
                .HasColumnName("ou1user");
            // An enum value equal to its CLR default, 0, is omitted from the insert, and the
            // column default ('0') fills it instead.
            entity.Property(e => e.Ou1vidpay)
                .HasDefaultValueSql("('0')")
                .HasColumnName("ou1vidpay");
            // A length of 36 exactly fits Guid.ToString() in the default hyphenated form that the
            // SyncId initializer uses.
            entity.Property(e => e.SyncId)
                .IsRequired()
                .HasMaxLength(36);
            entity.Property(e => e.UpdateDate)
                .HasColumnType("datetime")
                .HasColumnName("updateDate");
            entity.Property(e => e.UsedBonusPoints).HasColumnName("usedbonuspoints");
            entity.Property(e => e.VeteranAmbList)
                .HasMaxLength(10)
                .IsUnicode(false)
                .IsFixedLength();
            entity.Property(e => e.VeteranRec)
                .HasMaxLength(10)
                .IsUnicode(false)
                .IsFixedLength();
        });
    }

    /// <summary>
    /// The cast throws InvalidCastException if the snapshot passed in is some other ILoggable, so
    /// the caller must pass an Out1.
    /// </summary>
    public string GetChanges(ILoggable originalEntity)
    {
        var prevEntity = (Out1)originalEntity;
        
        var sb = new System.Text.StringBuilder("Смяна на ");
        // The prefix length is recorded so that the check below can tell whether any change text
        // was appended after it.
        var initialLength = sb.Length;
        if (this.Ou1status != prevEntity.Ou1status)
        {
            // TrimEnd removes the char(16) padding and ?. tolerates a null number. For example, a
            // status going from A to B yields the prefix, this clause with the trimmed number, A
            // and B, and then the key.
            sb.Append($"статуса на продажба номер {this.Ou1nomdoc?.TrimEnd()} от {prevEntity.Ou1status} на {Ou1status} ");
        }

        // Ou1key is appended only when a change was written, so the message identifies the row.
        if (sb.Length > initialLength)
        {
            sb.Append($"ou1key: {Ou1key}");
        }
        else
        {
            // Clearing discards the bare prefix, so an unchanged status yields an empty string
            // instead of a partial message.
            sb.Clear();
        }
        
        return sb.ToString();
    }
    
    /// <summary>
    /// The default is the local clock time at construction; it is saved as a datetime column.
    /// </summary>
    public DateTime Ou1date { get; set; } = DateTime.Now;

    public string Ou1nomdoc { get; set; } = null!;

    public string SyncId { get; set; } = Guid.NewGuid().ToString();

    /// <summary>
    /// The key is created on the client so related rows can reference it before the insert.
    /// </summary>
    public Guid Ou1key { get; set; } = Guid.NewGuid();

    public Guid? Ou1oridoc { get; set; }

    public Guid? Ou1cash1 { get; set; }

    public Guid Ou1contrag { get; set; }

    public string Ou1user { get; set; } = null!;

    /// <summary>
    /// Ou1type is the first column of the "ou1nomdoc" composite index.
    /// </summary>
    public SaleType Ou1type { get; set; }

    public string Ou1ecr { get; set; } = null!;

    public decimal Ou1sum { get; set; }

    public decimal Ou1pay { get; set; }

    public PaymentType Ou1vidpay { get; set; }

    public string Ou1dandoc { get; set; } = null!;

    public SaleSegment Ou1segment { get; set; }

    public decimal Ou1dds { get; set; }

    public DateTime Ou1datpad { get; set; }

    public string? Ou1narkonom { get; set; }

    public string? Ou1artbarkod { get; set; }

    public string? Ou1facnom { get; set; }

    public string? Ou1fac { get; set; }

    public int? Ou1nomerbon { get; set; }

    public decimal? Ou1narkodni { get; set; }

    public string? Ou1unp { get; set; }

    public string? Ou1anuliran { get; set; }

    /// <summary>
    /// This is the only property that GetChanges compares.
    /// </summary>
    public InvoiceStatus Ou1status { get; set; }

    public DateTime? Ou1endprod { get; set; }

    public DateTime? Ou1startprod { get; set; }

    public DateTime? Ou1facdate { get; set; }

    public string? Ou1fiscnom { get; set; }

    public string? Ou1cashserial { get; set; }

    public string? Ou1NrnDispense { get; set; }

    public string? Ou1eu { get; set; }

    public bool IsDeleted { get; set; }

    public string PharmacyId { get; set; }  = null!;
    public string UpdatedFrom { get; set; }  = null!;

    /// <summary>
    /// This property and the ones after it that have no HasColumnName call above get their column
    /// names from the model's conventions.
    /// </summary>
    public string? DoctorPracticeNumber { get; set; }

    public string? PharmacistKey { get; set; }

    public DateTime? DrugFormIssuedOn { get; set; }

    /// <summary>
    /// The column name is configured as "addedbounspoints", matching the property's spelling.
    /// </summary>
    public int? AddedBounsPoints { get; set; }

    public int? UsedBonusPoints { get; set; }

    public DateTime? UpdateDate { get; set; }

    /// <summary>
    /// This local-time initializer is the value that takes precedence over the getdate() SQL
    /// default.
    /// </summary>
    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public DateTime? UpdatedOn { get; set; }
    /// <summary>
    /// DoctorKey has no configuration in OnModelCreating, so its mapping comes entirely from
    /// conventions.
    /// </summary>
    public Guid? DoctorKey { get; set; }

    public string? VeteranAmbList { get; set; }

    /// <summary>
    /// VeteranRec and VeteranAmbList map to char(10) columns, so shorter values come back
    /// space-padded.
    /// </summary>
    public string? VeteranRec { get; set; }
}
