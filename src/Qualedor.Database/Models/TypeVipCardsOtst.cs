/*
 * Discount rule row for a card type, mapped to typevipcardsotst. One row can hold a discount,
 * points coefficient and cash discount at several scopes. These scopes are the
 * Tvoprkey/Tvoproizvots and Tvonakey/Tvonamesots pairs, plus group, category, brand and article
 * type, each with an optional id. OnModelCreating configures only the key, the table and five
 * legacy columns. Every other property maps by convention to a column of its own name.
 */
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

#nullable disable

namespace Qualedor.Database.Models
{
    public class TypeVipCardsOtst : ISynchronizable
    {
        [Key]
        public Guid Tvokey { get; set; }
        public Guid Tvotvkey { get; set; }
        public Guid? Tvoprkey { get; set; }
        public decimal? Tvoproizvots { get; set; }
        public Guid? Tvonakey { get; set; }
        public decimal? Tvonamesots { get; set; }
        public string SyncId { get; set; } = Guid.NewGuid().ToString();
        public DateTime CreatedOn { get; set; } = DateTime.Now;
        public string UpdatedFrom { get; set; }
        public bool IsDeleted { get; set; }
        public decimal? ProizvPointsCoef { get; set; }
        public decimal? ProizvCashDiscount { get; set; }
        public decimal? NamesPointsCoef { get; set; }
        public decimal? NamesCashDiscount { get; set; }
        public Guid? GroupId { get; set; }
        /// <summary>
        /// None of the group, category, brand or article-type decimals is given a column type here,
        /// so EF Core's SQL Server provider maps them as decimal(18,2). A value such as 0.125 would
        /// be stored with two decimals.
        /// </summary>
        public decimal? GroupOts { get; set; }
        public decimal? GroupPointsCoef { get; set; }
        public decimal? GroupCashDiscount { get; set; }
        public Guid? CategoryId { get; set; }
        public decimal? CategoryOts { get; set; }
        public decimal? CategoryPointsCoef { get; set; }
        public decimal? CategoryCashDiscount { get; set; }
        public Guid? BrandId { get; set; }
        public decimal? BrandOts { get; set; }
        public decimal? BrandPointsCoef { get; set; }
        public decimal? BrandCashDiscount { get; set; }
        public Guid? ArticleTypeId { get; set; }
        public decimal? ArticleTypeOts { get; set; }
        public decimal? ArticleTypePointsCoef { get; set; }
        public decimal? ArticleTypeCashDiscount { get; set; }
        public decimal? VoucherAmountPerSale { get; set; }
        public DateTime? UpdatedOn { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<TypeVipCardsOtst>(entity =>
            {
                entity.HasKey(e => e.Tvokey);

                entity.ToTable("typevipcardsotst");

                entity.Property(e => e.Tvonakey).HasColumnName("tvonakey");

                // numeric(5, 3) holds at most 99.999 with three decimals. A value of 12.5 fits,
                // but 100 does not.
                entity.Property(e => e.Tvonamesots)
                    .HasColumnType("numeric(5, 3)")
                    .HasColumnName("tvonamesots");

                entity.Property(e => e.Tvoprkey).HasColumnName("tvoprkey");

                // Same precision as Tvonamesots, so the two discount columns share the same range.
                entity.Property(e => e.Tvoproizvots)
                    .HasColumnType("numeric(5, 3)")
                    .HasColumnName("tvoproizvots");

                entity.Property(e => e.Tvotvkey).HasColumnName("tvotvkey");
            });
        }
    }
}
