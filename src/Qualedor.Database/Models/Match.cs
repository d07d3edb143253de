/*
 * Maps the Match entity to the SQL Server table matches with EF Core. The class holds the row's
 * columns plus the shared synchronization fields (SyncId, IsDeleted, CreatedOn, UpdatedOn,
 * UpdatedFrom). The static OnModelCreating sets column names, sizes, defaults and indexes, and
 * nothing is configured until it is called with the context's ModelBuilder.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Qualedor.Database.Models
{
    public class Match : Qualedor.Database.Models.Interfaces.ISynchronizable
    {
        [Key]
        public Guid Makey { get; set; } = Guid.NewGuid();
        public Guid Manakey { get; set; }
        public string Maname { get; set; }
        public string Macode { get; set; }
        public string Mameasu { get; set; }
        public int Masubmq { get; set; }
        public string Manapodmq { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// The initializer uses the client's local clock, and the getdate() default likewise uses
        /// the database server's local time.
        /// </summary>
        public DateTime CreatedOn { get; set; } = DateTime.Now;
        public string UpdatedFrom { get; set; }
        public Guid Macokey { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string SyncId { get; set; } = Guid.NewGuid().ToString();
        public Qualedor.Database.Enums.MatchFlag Flag { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Match>(entity =>
            {
                entity.HasKey(e => e.Makey);

                entity.ToTable("matches");

                entity.Property(e => e.Makey)
                    .HasColumnName("makey")
                    .HasDefaultValueSql("(newid())");

                entity.Property(e => e.CreatedOn).HasDefaultValueSql("(getdate())");

                // Non-Unicode fixed length maps this to char(17), so a shorter code such as "AB1"
                // comes back right-padded with spaces to 17 characters.
                entity.Property(e => e.Macode)
                    .HasColumnName("macode")
                    .HasMaxLength(17)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Macokey).HasColumnName("macokey");

                entity.Property(e => e.Manakey).HasColumnName("manakey");

                entity.Property(e => e.Maname)
                    .HasColumnName("maname")
                    .HasMaxLength(300);

                entity.Property(e => e.Manapodmq)
                    .HasColumnName("manapodmq")
                    .HasMaxLength(1)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Masubmq).HasColumnName("masubmq");

                entity.Property(e => e.Mameasu)
                    .HasColumnName("mameasu")
                    .HasMaxLength(30);

                // A fill factor of 90 leaves a tenth of each index leaf page free, which leaves
                // room for later inserts.
                entity.HasIndex(e => e.Macode, "macode")
                    .HasFillFactor(90);

                entity.HasIndex(e => e.Macokey, "macokey")
                    .HasFillFactor(90);

                entity.HasIndex(e => e.Manakey, "manakey")
                    .HasFillFactor(90);

                entity.HasIndex(e => e.Maname, "maname");
            });
        }
    }
}
