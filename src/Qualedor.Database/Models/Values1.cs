/*
 * Entity for parameter values in the legacy values1 table, keyed by the pair Valparkey and
 * Valdescr. It implements ILocal, so a SyncRequest built from it is marked EntityType.Local. Both
 * text columns are fixed-length non-Unicode, so values come back space-padded.
 */
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models
{
    public class Values1 : ILocal, ISynchronizable
    {
        public int Valparkey { get; set; }
        public string Valdescr { get; set; }
        public string Valexpr { get; set; }
        public bool Valcurrent { get; set; }
        public bool Valedit { get; set; }
        public string PharmacyId { get; set; }
        public string SyncId { get; set; } = Guid.NewGuid().ToString();
        public string UpdatedFrom { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public DateTime CreatedOn { get; set; } = DateTime.Now;

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Values1>(entity =>
            {
                // Composite key: the same Valdescr may repeat under different Valparkey values,
                // but each pair must be unique. EF Core does not allow changing either part on a
                // tracked entity.
                entity.HasKey(e => new { e.Valparkey, e.Valdescr });

                entity.ToTable("values1");

                // A non-unique index named valparkey with fill factor 90, which leaves 10% free
                // space in each index page.
                entity.HasIndex(e => e.Valparkey, "valparkey")
                    .HasFillFactor(90);

                entity.Property(e => e.Valcurrent).HasColumnName("valcurrent");

                // As char(50), shorter values are padded with trailing spaces, so "ABC" reads back
                // as "ABC" plus 47 spaces. SQL comparisons ignore those spaces, but .NET string
                // equality does not.
                entity.Property(e => e.Valdescr)
                    .IsRequired()
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .IsFixedLength(true)
                    .HasColumnName("valdescr");

                entity.Property(e => e.Valedit).HasColumnName("valedit");

                // The same padding applies here, to 100 characters.
                entity.Property(e => e.Valexpr)
                    .IsRequired()
                    .HasMaxLength(100)
                    .IsUnicode(false)
                    .IsFixedLength(true)
                    .HasColumnName("valexpr");

                entity.Property(e => e.Valparkey).HasColumnName("valparkey");
            });
        }
    }
}
