/*
 * Entity row of the vazrastper table, linking a Drugcode and Discode pair under a Periodid to the
 * integer bounds Yearfrom and Yearto. It implements IUrgent alongside ISynchronizable and is keyed
 * by a Guid Id. Id already has a client-side initializer, so the newid() default matters only when
 * Id is empty.
 */
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace Qualedor.Database.Models
{
    public class Vazrastper : ISynchronizable, IUrgent
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public string SyncId { get; set; } = Guid.NewGuid().ToString();
        public DateTime CreatedOn { get; set; } = DateTime.Now;
        public int Periodid { get; set; }
        public string Drugcode { get; set; }
        public string Discode { get; set; }
        public int Yearfrom { get; set; }
        public int Yearto { get; set; }
        public string UpdatedFrom { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Vazrastper>(entity =>
            {
                entity.ToTable("vazrastper");

                entity.HasKey(e => e.Id);

                entity.Property(e => e.Id).HasDefaultValueSql("newid()");

                // As fixed-length char(5), a shorter code is padded with spaces to five
                // characters, so "A1" reads back as "A1" plus three spaces.
                entity.Property(e => e.Discode)
                    .IsRequired()
                    .HasMaxLength(5)
                    .IsUnicode(false)
                    .IsFixedLength(true)
                    .HasColumnName("discode");

                // Same fixed-length, five-character padding as Discode.
                entity.Property(e => e.Drugcode)
                    .IsRequired()
                    .HasMaxLength(5)
                    .IsUnicode(false)
                    .IsFixedLength(true)
                    .HasColumnName("drugcode");

                entity.Property(e => e.Periodid).HasColumnName("periodid");

                // No check relating Yearfrom to Yearto is configured here, so the model itself
                // does not enforce their order.
                entity.Property(e => e.Yearfrom).HasColumnName("yearfrom");

                entity.Property(e => e.Yearto).HasColumnName("yearto");
            });
        }
    }
}
