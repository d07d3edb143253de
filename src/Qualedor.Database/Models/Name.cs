/*
 * Maps the article entity to the names table for Entity Framework Core and builds a change message
 * for logging. OnModelCreating is static, so a context has to call it with its ModelBuilder to
 * register the table, key, indexes, column names, sizes, types and database defaults. GetChanges
 * compares this instance with an earlier copy and reports only three fields, returning an empty
 * string when none of them differ.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text;
using Qualedor.Database.Models.Interfaces;
using Qualedor.Database.Enums;

namespace Qualedor.Database.Models
{
    public class Name : ISynchronizable, IFullSync, ILoggable
    {
        /// <summary>
        /// Every new instance gets a fresh random sync id and key, so objects created in code can
        /// be inserted without assigning them; when EF loads a row it overwrites both with the
        /// stored values.
        /// </summary>
        public string SyncId { get; set; } = Guid.NewGuid().ToString();
        public Guid Nakey { get; set; } = Guid.NewGuid();
        public string Nanameart { get; set; }
        public string Nameasure { get; set; }
        public string Nasubmea { get; set; }
        public int Nasubmq { get; set; }
        public decimal Nadansta { get; set; }
        /// <summary>
        /// Local time of the machine that creates the object, not of the database server.
        /// </summary>
        public DateTime Nadatecreate { get; set; } = DateTime.Now;
        public int? Naklas1 { get; set; }
        public int? Naklas2 { get; set; }
        public string Napos { get; set; }
        public int Namindays { get; set; }
        public string Nasig { get; set; }
        public int Nabbs { get; set; }
        public int Navpn { get; set; }
        public string Naabriv { get; set; }
        public string Nanarko { get; set; }
        public int Namaxdays { get; set; }
        public int? Naklas12 { get; set; }
        public string Nabarkod { get; set; }
        public string Nanzok { get; set; }
        public string Naextemp { get; set; }
        public string Nalekgr { get; set; }
        public string Naoldcode { get; set; }
        public decimal Naotstbez { get; set; }
        public int? Namindcash { get; set; }
        public int? Namaxdcash { get; set; }
        public string Naveterani { get; set; }
        public string Navi { get; set; }
        public string Navp { get; set; }
        /// <summary>
        /// Mapped to numeric(9, 0) below, so the column holds only whole numbers of up to nine
        /// digits even though the property is decimal.
        /// </summary>
        public decimal? GlobalTextColor { get; set; }
        public decimal? GlobalColumnColor { get; set; }
        public string NaInn { get; set; }
        public string Natemp { get; set; }
        public DateTime? Nadateedit { get; set; }
        public int? Naklas3 { get; set; }
        public string NaUrl { get; set; }
        public int? Nablister { get; set; }
        public decimal? Naprilev { get; set; }
        public decimal? NaprilevNhif { get; set; }
        public string Naprescribe { get; set; }
        public string Nahardprice { get; set; }
        public string Nahardpricenzok { get; set; }
        public string Nasespacode { get; set; }
        public Guid? NaBrand { get; set; }
        public bool Naspecial { get; set; }
        public int? Naklas13 { get; set; }
        public int? Naklas14 { get; set; }
        public int? Naklas15 { get; set; }
        public int? Naklas16 { get; set; }
        public int? Naklas17 { get; set; }
        public bool? Navenena { get; set; }
        public int? Nacokeydost { get; set; }
        public int? Namarka { get; set; }
        public bool? Napromoexcl { get; set; }
        /// <summary>
        /// This and the following properties without a HasColumnName entry map by EF convention to
        /// a column named exactly like the property.
        /// </summary>
        public bool IsDeleted { get; set; }
        public string UpdatedFrom { get; set; }
        public SpecialArticleType? SpecialArticleType { get; set; }
        public bool IsVerified { get; set; }
        public bool IsHidden { get; set; }
        public DateTime? ReplacementDate { get; set; }
        public string Nakodmat { get; set; }
        public Guid? ReplacementArticleKey { get; set; }
        public Guid? Naproizv { get; set; }
        public bool AllowMultipleMatches { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public DateTime CreatedOn { get; set; } = DateTime.Now;
        /// <summary>
        /// Excluded from the table, so EF neither reads nor writes it: it is false on every newly
        /// loaded or created instance and only carries a flag set in memory during the instance's
        /// lifetime.
        /// </summary>
        [NotMapped]
        public bool SubmeasureChanged { get; set; }
        public bool? SendToIal { get; set; }
        public string InternetName { get; set; }
        /// <summary>
        /// EF does not call a static method of an entity by itself; a DbContext must pass its
        /// ModelBuilder here during model building.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Name>(entity =>
            {
                entity.ToTable("names");

                entity.HasKey(e => e.Nakey);

                // Each secondary index here uses fill factor 90, so SQL Server leaves about 10
                // percent free space per leaf page when building or rebuilding it, reducing page
                // splits on later inserts. The second argument is the index name.
                entity.HasIndex(e => e.Nabarkod, "nabarkod")
                    .HasFillFactor(90);

                entity.HasIndex(e => e.Nabbs, "nabbs")
                    .HasFillFactor(90);

                // Unique index on the primary-key column itself, declared in addition to the key
                // and left at the server's default fill factor.
                entity.HasIndex(e => e.Nakey, "nakey")
                    .IsUnique();

                entity.HasIndex(e => e.Naklas1, "naklas1")
                    .HasFillFactor(90);

                entity.HasIndex(e => e.Naklas12, "naklas12")
                    .HasFillFactor(90);

                entity.HasIndex(e => e.Naklas2, "naklas2")
                    .HasFillFactor(90);

                entity.HasIndex(e => e.Naklas3, "naklas3")
                    .HasFillFactor(90);

                entity.HasIndex(e => e.Nakodmat, "nakodmat")
                    .HasFillFactor(90);

                entity.HasIndex(e => e.Nanameart, "nanameart")
                    .HasFillFactor(90);

                entity.HasIndex(e => e.Nanzok, "nanzok")
                    .HasFillFactor(90);

                entity.HasIndex(e => e.Naoldcode, "naoldcode")
                    .HasFillFactor(90);

                entity.HasIndex(e => e.Naproizv, "naproizv")
                    .HasFillFactor(90);

                entity.HasIndex(e => e.Navpn, "navpn")
                    .HasFillFactor(90);
                // EF leaves the column out of the insert, letting getdate() supply the database
                // server's time, only while the property holds default(DateTime); the DateTime.Now
                // initializer normally prevents that, so the client's time is written.
                entity.Property(e => e.CreatedOn).HasDefaultValueSql("(getdate())");
                // numeric(9, 0) keeps whole numbers of up to nine digits. The defaults are SQL
                // expressions with quoted literals, which the database converts to the numeric
                // column type.
                entity.Property(e => e.GlobalColumnColor)
                    .HasColumnType("numeric(9, 0)")
                    .HasDefaultValueSql("('16777215')");

                entity.Property(e => e.GlobalTextColor)
                    .HasColumnType("numeric(9, 0)")
                    .HasDefaultValueSql("('0')");

                // HasColumnName is needed only where the column differs from the property name,
                // here in casing; with Unicode left on, HasMaxLength(50) gives nvarchar(50)
                // instead of nvarchar(max).
                entity.Property(e => e.NaInn)
                    .HasColumnName("naINN")
                    .HasMaxLength(50);

                entity.Property(e => e.NaUrl)
                    .HasColumnName("naURL")
                    .IsUnicode(false);

                entity.Property(e => e.Naabriv)
                    .HasColumnName("naabriv")
                    .HasMaxLength(500);

                entity.Property(e => e.Nabarkod)
                    .HasColumnName("nabarkod")
                    .HasMaxLength(300);

                entity.Property(e => e.Nabbs)
                    .HasColumnName("nabbs");

                entity.Property(e => e.Nablister).HasColumnName("nablister");

                entity.Property(e => e.Nacokeydost).HasColumnName("nacokeydost");

                // numeric(4, 2) allows two digits before and two after the decimal point, so 99.99
                // is the largest storable value.
                entity.Property(e => e.Nadansta)
                    .HasColumnName("nadansta")
                    .HasColumnType("numeric(4, 2)");

                entity.Property(e => e.Nadatecreate)
                    .HasColumnName("nadatecreate")
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(getdate())");

                entity.Property(e => e.Nadateedit)
                    .HasColumnName("nadateedit")
                    .HasColumnType("datetime");

                entity.Property(e => e.Naextemp)
                    .HasColumnName("naextemp")
                    .HasMaxLength(1);
                // Length 1, non-Unicode and fixed-length together map to char(1); a stored value
                // shorter than the length is read back padded with spaces.
                entity.Property(e => e.Nahardprice)
                    .HasColumnName("nahardprice")
                    .HasMaxLength(1)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Nahardpricenzok)
                    .HasColumnName("nahardpricenzok")
                    .HasMaxLength(1)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Nakey).HasColumnName("nakey");

                entity.Property(e => e.Naklas1).HasColumnName("naklas1");

                entity.Property(e => e.Naklas12).HasColumnName("naklas12");

                entity.Property(e => e.Naklas13).HasColumnName("naklas13");

                entity.Property(e => e.Naklas14).HasColumnName("naklas14");

                entity.Property(e => e.Naklas15).HasColumnName("naklas15");

                entity.Property(e => e.Naklas16).HasColumnName("naklas16");

                entity.Property(e => e.Naklas17).HasColumnName("naklas17");

                entity.Property(e => e.Naklas2).HasColumnName("naklas2");

                entity.Property(e => e.Naklas3).HasColumnName("naklas3");

                entity.Property(e => e.Nakodmat)
                    .HasColumnName("nakodmat")
                    .HasMaxLength(500);

                entity.Property(e => e.Nalekgr)
                    .HasColumnName("nalekgr")
                    .HasMaxLength(1);

                entity.Property(e => e.Namarka).HasColumnName("namarka");

                entity.Property(e => e.Namaxdays).HasColumnName("namaxdays");

                entity.Property(e => e.Namaxdcash).HasColumnName("namaxdcash");

                entity.Property(e => e.Nameasure)
                    .HasColumnName("nameasure")
                    .HasMaxLength(5);

                entity.Property(e => e.Namindays).HasColumnName("namindays");

                entity.Property(e => e.Namindcash).HasColumnName("namindcash");

                entity.Property(e => e.Nanameart)
                    .HasColumnName("nanameart")
                    .HasMaxLength(500);

                entity.Property(e => e.Nanarko)
                    .HasColumnName("nanarko")
                    .HasMaxLength(1)
                    .IsUnicode(false)
                    .IsFixedLength();

                // char(50): values come back padded with trailing spaces to 50 characters.
                // GetChanges trims both sides of this field before comparing, so padding alone is
                // never reported as a change.
                entity.Property(e => e.Nanzok)
                    .HasColumnName("nanzok")
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Naoldcode)
                    .HasColumnName("naoldcode")
                    .HasMaxLength(9);

                entity.Property(e => e.Naotstbez)
                    .HasColumnName("naotstbez")
                    .HasColumnType("numeric(3, 1)");

                entity.Property(e => e.Napos)
                    .HasColumnName("napos")
                    .HasMaxLength(500);

                entity.Property(e => e.Naprescribe)
                    .HasColumnName("naprescribe")
                    .HasMaxLength(1)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Naprilev)
                    .HasColumnName("naprilev")
                    .HasColumnType("numeric(18, 3)");

                entity.Property(e => e.NaprilevNhif)
                    .HasColumnName("naprilevNhif")
                    .HasColumnType("numeric(18, 3)");

                entity.Property(e => e.Naproizv).HasColumnName("naproizv");

                entity.Property(e => e.Napromoexcl).HasColumnName("napromoexcl");

                entity.Property(e => e.Nasespacode)
                    .HasColumnName("nasespacode")
                    .HasMaxLength(60)
                    .IsUnicode(false);

                entity.Property(e => e.Nasig)
                    .HasColumnName("nasig")
                    .HasMaxLength(14);

                entity.Property(e => e.Naspecial).HasColumnName("naspecial");

                entity.Property(e => e.Nasubmea)
                    .HasColumnName("nasubmea")
                    .HasMaxLength(5);

                entity.Property(e => e.Nasubmq).HasColumnName("nasubmq");

                entity.Property(e => e.Natemp)
                    .HasColumnName("natemp")
                    .HasMaxLength(1);

                entity.Property(e => e.Navenena).HasColumnName("navenena");

                // A constant default rather than a SQL expression; EF omits the column on insert
                // while the string is null, so the database default fills it, and any non-null
                // value is written as is.
                entity.Property(e => e.Naveterani)
                    .HasColumnName("naveterani")
                    .HasMaxLength(10)
                    .HasDefaultValue("");

                entity.Property(e => e.Navi)
                    .HasColumnName("navi")
                    .HasMaxLength(10);

                entity.Property(e => e.Navp)
                    .HasColumnName("navp")
                    .HasMaxLength(10);

                entity.Property(e => e.Navpn).HasColumnName("navpn");

                entity.Property(e => e.UpdatedBy).IsUnicode(false);
            });
        }
        /// <summary>
        /// originalEntity has to be a non-null Name: another ILoggable type throws
        /// InvalidCastException at the cast, and null throws NullReferenceException at the first
        /// comparison. Edits to properties other than the three compared below produce an empty
        /// string.
        /// </summary>
        public string GetChanges(ILoggable originalEntity)
        {
            Name originalName = (Name) originalEntity;
            
            var sb = new StringBuilder("Смяна на ");
            // Length of the prefix alone; comparing against it at the end tells whether any change
            // phrase was appended.
            var initialLength = sb.Length;

            // Example: original Nasubmq 10, current 20, name and Nanzok unchanged: the result is
            // the prefix, this phrase with the trimmed current name, 10 and 20, then nakey and the
            // key.
            if (Nasubmq != originalName.Nasubmq)
            {
                sb.Append($"мярката на артикул {Nanameart?.Trim()}, от {originalName.Nasubmq} на {Nasubmq} ");
            }

            // Comparison after trimming is ordinal and case-sensitive, so a change in letter case
            // is reported. A null name against an empty or all-space one also counts, since Trim
            // yields an empty string, not null.
            if (Nanameart?.Trim() != originalName.Nanameart?.Trim())
            {
                sb.Append($"името на {originalName.Nanameart?.Trim()} на {Nanameart} ");
            }
            
            if (Nanzok?.Trim() != originalName.Nanzok?.Trim())
            {
                sb.Append($"НЗОК кода на {Nanameart?.Trim()} от {originalName.Nanzok?.Trim()} на {Nanzok?.Trim()} ");
            }

            // Every phrase ends with a space, so the key follows directly; with no phrases the
            // prefix is cleared and the caller receives an empty string rather than a bare prefix.
            if (sb.Length > initialLength)
            {
                sb.Append($"nakey: {Nakey}");
            }
            else
            {
                sb.Clear();
            }
            return sb.ToString();
        }
    }

}
