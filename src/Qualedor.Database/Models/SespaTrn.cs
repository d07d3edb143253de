/*
 * Entity for transaction rows keyed by the pair DocType and DocId, holding mostly nullable batch,
 * item, quantity, code and date fields. Unlike the other models here, it implements no sync
 * interface and has no soft-delete or update-tracking columns.
 */
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models
{

	public class SespaTrn
	{
		public byte DocType { get; set; }

		public Guid DocId { get; set; }

		public long? BatchId { get; set; }

		public long? ItemId { get; set; }

		public long? TrnId { get; set; }

		public int? DrugCode { get; set; }

		public double? Quantity { get; set; }

		public int? TrnType { get; set; }

		public string RecipientCode { get; set; }

		public int? PostCode { get; set; }

		public int? RcptPostCode { get; set; }

		public double? AvailableQty { get; set; }

		public string Notes { get; set; }

		public string DrugProductCode { get; set; }

		public string Country { get; set; }

		public string BatchNo { get; set; }

		public DateTime? ExportPlannedDate { get; set; }

		public byte? Status { get; set; }

		public string Description { get; set; }

		public int LocalKey { get; set; }

		/// <summary>
		/// Дата на документа
		/// </summary>
		public DateTime? ReportDate { get; set; }

		public DateTime? ImportFromSupernovaDate { get; set; }

		public static void OnModelCreating(ModelBuilder modelBuilder)
		{
			modelBuilder.Entity<SespaTrn>(entity =>
			{
				// This is a composite key, so the same DocId may appear under different DocType
				// values, but each pair must be unique.
				entity.HasKey(e => new { e.DocType, e.DocId });

				// These strings are capped in length and stored as non-Unicode varchar, so
				// characters outside the database code page may not be kept on save.
				entity.Property(e => e.BatchNo).HasMaxLength(100).IsUnicode(false);

				entity.Property(e => e.Country).HasMaxLength(10).IsUnicode(false);

				entity.Property(e => e.Description).HasMaxLength(200).IsUnicode(false);

				entity.Property(e => e.DrugProductCode).HasMaxLength(100).IsUnicode(false);

				entity.Property(e => e.Notes).HasMaxLength(200).IsUnicode(false);

				entity.Property(e => e.RecipientCode).HasMaxLength(100).IsUnicode(false);
			});
		}
	}
}
