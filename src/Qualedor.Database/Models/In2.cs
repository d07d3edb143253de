/*
 * An Entity Framework Core entity for rows of the "in2" table, with a way to describe its own
 * edits for logging. The properties hold one row; several get defaults at construction, so a new
 * instance already has its own key, sync id and timestamps before it is saved. GetChanges compares
 * this instance with an earlier copy of the same row and builds a Bulgarian text naming each
 * watched field whose value differs, or returns an empty string. The static OnModelCreating takes
 * a ModelBuilder and registers the table name, key, indexes, column names and SQL column types for
 * this type.
 */
using Qualedor.Database.Models.Interfaces;
using System.Text;
using System;
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models
{
    public class In2 : ILocal, ISynchronizable, IFullSync, ILoggable
    {
        public Guid In2in1key { get; set; }
        public Guid In2art { get; set; }
        public decimal In2pripok { get; set; }
        public decimal In2prilev1 { get; set; }
        public decimal In2prilev2 { get; set; }
        public int In2submq { get; set; }
        public byte In2flag { get; set; }
        public decimal In2dds { get; set; }
        public int In2fixkol { get; set; }
        public int In2kolnal { get; set; }
        public int In2mastkey { get; set; }
        public string In2raznom { get; set; }
        public DateTime? In2srogod { get; set; }
        public string In2serial { get; set; }
        public decimal? In2tarnad { get; set; }
        public string In2pos { get; set; }
        public decimal In2otst { get; set; }
        public bool In2actpri { get; set; }
        public decimal In2prilev3 { get; set; }
        public string In2sdelka { get; set; }
        public string In2diskod { get; set; }
        public string In2unikey { get; set; }
        public string In2measure { get; set; }
        public string In2submea { get; set; }
        public string In2rabat { get; set; }
        public decimal? In2tarnadnzok { get; set; }
        public decimal? In2pokwdds {get; set; }
        public decimal? In2elpokdds {get; set; }
        /// <summary>
        /// Starts at 0 on each new instance; no mapping is configured below, so its column follows
        /// EF naming conventions.
        /// </summary>
        public int CheckedQuantity { set; get; } = 0;
        public bool IsDeleted { set; get; } = false;
        public string PharmacyId { set; get; }
        public string UpdatedFrom { set; get; }
        public string Comment { get; set; }
        /// <summary>
        /// Each instance gets a fresh GUID in its 36-character "D" text form, which exactly fills
        /// the HasMaxLength(36) set for this column in OnModelCreating.
        /// </summary>
        public string SyncId { get; set; } = Guid.NewGuid().ToString();
        public DateTime? UpdateDate { get; set; } = null;
        /// <summary>
        /// Local time (DateTime.Now) at object construction, not at save time; rows loaded from the
        /// database overwrite it with the stored value.
        /// </summary>
        public DateTime Insertdate { get; set; } = DateTime.Now;
        public DateTime? UpdatedOn { get; set; } = null;
        /// <summary>
        /// Assigned client-side so a new row has its primary key before SaveChanges; the mapping
        /// below adds no database-side key generation.
        /// </summary>
        public Guid In2key { get; set; } = Guid.NewGuid();
        /// <summary>
        /// Because this initializer already sets a value, EF sends it on insert and the getdate()
        /// default from OnModelCreating only fills rows inserted by other means.
        /// </summary>
        public DateTime CreatedOn { get; set; } = DateTime.Now;
        public string SellerKey { get; set; }

        /// <summary>
        /// The argument is cast to In2, so any other ILoggable throws InvalidCastException, and a
        /// null argument fails at the first field comparison.
        /// </summary>
        public string GetChanges(ILoggable originalEntity)
        {
            var changes = new StringBuilder();
            changes.Append("Смяна на ");
            // Records the prefix length so that the check at the end can tell whether any field
            // phrase was appended.
            var len = changes.Length;
            var original = (In2)originalEntity;
            // Only six fields are compared: the two quantities, two prices, the flag and the
            // serial. Example: In2fixkol 5 to 7 with nothing else changed yields the prefix, one
            // phrase with 5 and 7, then "in2key: " and this key.
            if (this.In2fixkol != original.In2fixkol)
            {
                changes.Append($"заприходеното количество от {original.In2fixkol} на {this.In2fixkol} ");
            }

            if (this.In2kolnal != original.In2kolnal)
            {
                changes.Append($"наличното количество от {original.In2kolnal} на {this.In2kolnal} ");
            }
            if (this.In2prilev1 != original.In2prilev1)
            {
                changes.Append($"продажната цена от {original.In2prilev1} на {this.In2prilev1} ");
            }
            if (this.In2prilev3 != original.In2prilev3)
            {
                changes.Append($"продажната цена по НЗОК от {original.In2prilev3} на {this.In2prilev3} ");
            }

            if (this.In2flag != original.In2flag)
            {
                changes.Append($"флага от {original.In2flag} на {this.In2flag} ");
            }
            // String != is ordinal and null-aware, so null versus "" counts as a change.
            if (this.In2serial != original.In2serial)
            {
                changes.Append($"партида: от {original.In2serial} на {this.In2serial} ");
            }
            // Nothing appended means no watched field differs; the builder is cleared so callers
            // get an empty string rather than the bare prefix.
            if (changes.Length > len)
            {
                changes.Append($"in2key: {this.In2key}");
            }
            else
            {
                changes.Clear();
            }
            return changes.ToString();
        }
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {


            // All column names are lower-case; properties not configured here, such as PharmacyId,
            // Comment and SellerKey, keep their property names as column names.
            modelBuilder.Entity<In2>(entity =>
            {
                entity.ToTable("in2");

                // In2key is the primary key, so the in2key index below duplicates key uniqueness
                // at the index level.
                entity.HasKey(e => e.In2key);

                // A fill factor of 90 leaves about a tenth of each index leaf page free when the
                // index is built, reducing page splits on inserts.
                entity.HasIndex(e => e.In2art, "in2art")
                    .HasFillFactor(90);

                entity.HasIndex(e => e.In2flag, "in2flag")
                    .HasFillFactor(90);

                entity.HasIndex(e => e.In2in1key, "in2in1key");

                entity.HasIndex(e => e.In2key, "in2key")
                    .IsUnique();

                entity.HasIndex(e => e.In2kolnal, "in2kolnal")
                    .HasFillFactor(90);

                entity.HasIndex(e => e.In2sdelka, "in2sdelka")
                    .HasFillFactor(90);

                entity.HasIndex(e => e.In2unikey, "in2unikey")
                    .HasFillFactor(90);

                // getdate() is a SQL Server function, so this mapping ties the model to SQL
                // Server.
                entity.Property(e => e.CreatedOn).HasDefaultValueSql("(getdate())");

                entity.Property(e => e.In2actpri).HasColumnName("in2actpri");

                entity.Property(e => e.In2art).HasColumnName("in2art");

                // numeric(5, 2) holds at most 999.99; a larger decimal fails when the row is
                // saved.
                entity.Property(e => e.In2dds)
                            .HasColumnName("in2dds")
                            .HasColumnType("numeric(5, 2)");

                // Fixed length with Unicode off maps to char(2); shorter values come back
                // space-padded from the database.
                entity.Property(e => e.In2diskod)
                            .IsFixedLength(true)
                            .HasColumnName("in2diskod")
                            .HasMaxLength(2)
                            .IsUnicode(false);

                entity.Property(e => e.In2elpokdds)
                            .HasColumnName("in2elpokdds")
                            .HasColumnType("numeric(12, 4)");

                entity.Property(e => e.In2fixkol).HasColumnName("in2fixkol");

                entity.Property(e => e.In2flag).HasColumnName("in2flag");

                entity.Property(e => e.In2in1key).HasColumnName("in2in1key");

                entity.Property(e => e.In2key)
                    .HasColumnName("in2key");

                entity.Property(e => e.In2kolnal).HasColumnName("in2kolnal");

                entity.Property(e => e.In2mastkey).HasColumnName("in2mastkey");

                entity.Property(e => e.In2measure)
                            .HasColumnName("in2measure")
                            .HasMaxLength(5);

                entity.Property(e => e.In2otst)
                            .HasColumnName("in2otst")
                            .HasColumnType("numeric(5, 2)");

                entity.Property(e => e.In2pokwdds)
                            .HasColumnName("in2pokwdds")
                            .HasColumnType("numeric(12, 4)");

                entity.Property(e => e.In2pos)
                            .HasColumnName("in2pos")
                            .HasMaxLength(500);

                // The money type keeps four decimal places, so prices with more digits are rounded
                // on save.
                entity.Property(e => e.In2prilev1)
                            .HasColumnName("in2prilev1")
                            .HasColumnType("money");

                entity.Property(e => e.In2prilev2)
                            .HasColumnName("in2prilev2")
                            .HasColumnType("money");

                entity.Property(e => e.In2prilev3)
                            .HasColumnName("in2prilev3")
                            .HasColumnType("money");

                entity.Property(e => e.In2pripok)
                            .HasColumnName("in2pripok")
                            .HasColumnType("money");

                entity.Property(e => e.In2rabat)
                            .IsFixedLength(true)
                            .HasColumnName("in2rabat")
                            .HasMaxLength(1)
                            .IsUnicode(false);

                entity.Property(e => e.In2raznom)
                            .IsFixedLength(true)
                            .HasColumnName("in2raznom")
                            .HasMaxLength(15)
                            .IsUnicode(false);

                // The only string property marked required: null fails EF validation or the NOT
                // NULL column, and values are stored as char(1).
                entity.Property(e => e.In2sdelka)
                            .IsRequired()
                            .IsFixedLength(true)
                            .HasColumnName("in2sdelka")
                            .HasMaxLength(1)
                            .IsUnicode(false);

                // Because char(100) pads with spaces, a value read back may differ from the one
                // assigned, and GetChanges would then report a serial change.
                entity.Property(e => e.In2serial)
                            .IsFixedLength(true)
                            .HasColumnName("in2serial")
                            .HasMaxLength(100)
                            .IsUnicode(false);

                entity.Property(e => e.In2srogod).HasColumnName("in2srogod");

                entity.Property(e => e.In2submea)
                            .HasColumnName("in2submea")
                            .HasMaxLength(5);

                entity.Property(e => e.In2submq).HasColumnName("in2submq");

                entity.Property(e => e.In2tarnad)
                            .HasColumnName("in2tarnad")
                            .HasColumnType("numeric(9, 2)");

                entity.Property(e => e.In2tarnadnzok)
                            .HasColumnName("in2tarnadnzok")
                            .HasColumnType("numeric(9, 2)");

                // Stored as char(28); the in2unikey index above covers the padded values.
                entity.Property(e => e.In2unikey)
                            .IsFixedLength(true)
                            .HasColumnName("in2unikey")
                            .HasMaxLength(28)
                            .IsUnicode(false);

                entity.Property(e => e.Insertdate)
                            .HasColumnName("insertdate");

                // No column name is given, so the column is named SyncId by convention, and it is
                // required.
                entity.Property(e => e.SyncId)
                    .IsRequired()
                    .HasMaxLength(36);

                // Mapped to "updateDate" with a capital D, unlike the lower-case names of the
                // other in2 columns.
                entity.Property(e => e.UpdateDate).HasColumnName("updateDate");
            });
        }
    }
}
