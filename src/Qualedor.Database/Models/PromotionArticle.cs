/*
 * Holds one article line of a promotion in "PromotionArticles". Each line carries prices and
 * percentage discounts for regular and NHIF sale, an optional voucher price and an optional batch
 * restriction. PromoId and Nakey are plain Guids with no relationships configured in this mapping.
 * OnModelCreating sets numeric precisions and string lengths and must be called during model
 * building.
 */
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using Qualedor.Database.Models.Interfaces;

namespace Qualedor.Database.Models;

public class PromotionArticle : ISynchronizable
{
	[Key]
	public Guid Id { get; set; } = Guid.NewGuid();

	/// <summary>
	/// Links to Promotion.Id by value only; no constraint here ensures the promotion exists.
	/// </summary>
	public Guid PromoId { get; set; }

	public Guid Nakey { get; set; }

	public decimal? Price { get; set; }

	public decimal? PriceNhif { get; set; }

	public decimal? DiscountPercentage { get; set; }

	public decimal? DiscountPercentageNhif { get; set; }

	public decimal? VoucherPrice { get; set; }

	public bool IsVoucher { get; set; }

	public string? Batch { get; set; }

	public DateTime? BatchExpirationDate { get; set; }

	public string SyncId { get; set; } = Guid.NewGuid().ToString();

	public DateTime? UpdatedOn { get; set; }

	public string? UpdatedFrom { get; set; }

	public bool IsDeleted { get; set; }

	public bool DiscountInSaleChange { get; set; }

	public DateTime CreatedOn { get; set; } = DateTime.Now;

	public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<PromotionArticle>(entity =>
        {
            entity.ToTable("PromotionArticles");
            entity.HasKey(e => e.Id);

            // EF Core always inserts the client-side Id supplied by the initializer and never
            // expects the database to generate one.
            entity.Property(e => e.Id).ValueGeneratedNever();

            // Fixed at 20 non-Unicode characters, so batch numbers are read back padded with
            // trailing spaces.
            entity.Property(e => e.Batch)
                .HasMaxLength(20)
                .IsUnicode(false)
                .IsFixedLength();

            entity.Property(e => e.CreatedOn).HasDefaultValueSql("(getdate())");

            // numeric(5, 2) holds at most 999.99, with two decimals; a 12.5 percent discount is
            // stored as 12.50.
            entity.Property(e => e.DiscountPercentage).HasColumnType("numeric(5, 2)");

            entity.Property(e => e.DiscountPercentageNhif).HasColumnType("numeric(5, 2)");

            // numeric(18, 3) keeps three decimal places, as does PriceNhif and VoucherPrice.
            entity.Property(e => e.Price).HasColumnType("numeric(18, 3)");

            entity.Property(e => e.PriceNhif).HasColumnType("numeric(18, 3)");

            entity.Property(e => e.SyncId).HasMaxLength(36);

            entity.Property(e => e.UpdatedFrom).HasMaxLength(36);

            entity.Property(e => e.VoucherPrice).HasColumnType("numeric(18, 3)");
        });
    }
}
