/*
 * Entity row tying a required 13-character barcode to two Guid references, Rkpac and Rkdoc. It is
 * mapped to the recknij table with lowercase column names and one index per column.
 */
using System.ComponentModel.DataAnnotations;
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models
{
	public class Recknij : ISynchronizable
	{
		[Key]
		public Guid Id { get; set; } = Guid.NewGuid();

		public string SyncId { get; set; } = Guid.NewGuid().ToString();

		public DateTime CreatedOn { get; set; } = DateTime.Now;

		public string Rkbarcode { get; set; }

		public Guid Rkpac { get; set; }

		public Guid Rkdoc { get; set; }

		public string UpdatedFrom { get; set; }

		public bool IsDeleted { get; set; } = false;

		public DateTime? UpdatedOn { get; set; }

		public static void OnModelCreating(ModelBuilder modelBuilder)
		{
			modelBuilder.Entity<Recknij>(entity =>
			{
				// There is no HasKey call here; the key comes from the [Key] attribute on Id.
				entity.ToTable("recknij");

				entity.Property(e => e.Id).HasDefaultValueSql("newid()");

				entity.Property(e => e.Rkbarcode)
					.IsRequired()
					.HasMaxLength(13)
					.IsUnicode(false)
					.HasColumnName("rkbarcode")
					.IsFixedLength();

				entity.Property(e => e.Rkdoc).HasColumnName("rkdoc");

				entity.Property(e => e.Rkpac).HasColumnName("rkpac");

				// Each index gets an explicit name and a fill factor of 90, which leaves about ten
				// percent free space in index pages for later inserts.
				entity.HasIndex(e => e.Rkbarcode, "rkbarcode").HasFillFactor(90);

				entity.HasIndex(e => e.Rkdoc, "rkdoc").HasFillFactor(90);

				entity.HasIndex(e => e.Rkpac, "rkpac").HasFillFactor(90);
			});
		}
	}
}
