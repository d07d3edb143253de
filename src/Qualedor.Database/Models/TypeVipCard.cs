/*
 * Entity for a customer card type with its discount, coefficient, voucher and points settings,
 * mapped to the lowercase typevipcards table. The DisplayName attributes give the labels that
 * property-descriptor-based UI binding shows. OnModelCreating maps selected properties to
 * lowercase column names and SQL types. Properties it leaves out, such as Tvcoef or
 * TvAmountForOnePoint, map by EF Core convention under their own names. Unlike most synced
 * entities in these models, SyncId and CreatedOn have no initializers, so they stay null and
 * DateTime.MinValue unless a caller sets them.
 */
using Qualedor.Database.Models.Interfaces;
using Qualedor.Database.Enums;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

#nullable disable

namespace Qualedor.Database.Models
{
    public class TypeVipCard : ISynchronizable
    {
        [Key]
        public Guid Tvkey { get; set; }
        [DisplayName("Карта")]
        public string Tvname { get; set; }
        [DisplayName("Начало на отстъпката")]
        public DateTime? Tvstartdate { get; set; }
        [DisplayName("Край на отстъпката")]
        public DateTime? Tvenddate { get; set; }
        [DisplayName("Безсрочна")]
        public bool? Tvendless { get; set; }
        [DisplayName("Отстъпка")]
        public decimal? Tvotst { get; set; }
        [DisplayName("Коефициент")]
        public decimal? Tvcoef { get; set; }
        [DisplayName("Ваучер")]
        public decimal? Tvcash { get; set; }
        [DisplayName("Лв за 1 точка")]
        public decimal? TvAmountForOnePoint { get; set; }
        [DisplayName("Точки за 1 лв")]
        public decimal? TvPointsForOneLev { get; set; }
        [DisplayName("Тип карта")]
        public CustomerDiscountOption TvCustomerDiscountOption { get; set; }
        public int? Tvvpn { get; set; }
        public string SyncId { get; set; }
        public string UpdatedFrom { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<TypeVipCard>(entity =>
            {
                entity.HasKey(e => e.Tvkey);

                entity.ToTable("typevipcards");

                entity.Property(e => e.Tvkey).HasColumnName("tvkey");

                // The SQL datetime type accepts years from 1753 and rounds times to about 3 ms,
                // unlike the convention's datetime2.
                entity.Property(e => e.Tvenddate)
                    .HasColumnType("datetime")
                    .HasColumnName("tvenddate");

                entity.Property(e => e.Tvendless).HasColumnName("tvendless");

                // Stored as non-Unicode text of up to 50 characters, so which characters survive
                // depends on the column's code page.
                entity.Property(e => e.Tvname)
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .HasColumnName("tvname");

                // numeric(5, 2) holds at most 999.99 with two decimals, so a discount value of
                // 1000 does not fit.
                entity.Property(e => e.Tvotst)
                    .HasColumnType("numeric(5, 2)")
                    .HasColumnName("tvotst");

                entity.Property(e => e.Tvstartdate)
                    .HasColumnType("datetime")
                    .HasColumnName("tvstartdate");

                entity.Property(e => e.Tvvpn).HasColumnName("tvvpn");
            });
        }
    }
}
