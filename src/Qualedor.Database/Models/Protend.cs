/*
 * Entity for the protend table: a required five-character Prkod with two smalldatetime dates and
 * ISynchronizable sync fields. It also implements IUrgent.
 */
using System.ComponentModel.DataAnnotations;
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models
{
	public class Protend : ISynchronizable, IUrgent
	{
		[Key]
		public Guid Id { get; set; } = Guid.NewGuid();

		public string SyncId { get; set; } = Guid.NewGuid().ToString();

		public DateTime CreatedOn { get; set; } = DateTime.Now;

		public string Prkod { get; set; }

		public DateTime Prdateizd { get; set; }

		public DateTime Prdatend { get; set; }

		public string UpdatedFrom { get; set; }

		public bool IsDeleted { get; set; } = false;

		public DateTime? UpdatedOn { get; set; }

		public static void OnModelCreating(ModelBuilder modelBuilder)
		{
			modelBuilder.Entity<Protend>(entity =>
			{
				entity.ToTable("protend");
				entity.HasKey(e => e.Id);

				entity.Property(e => e.Id).HasDefaultValueSql("newid()");

				// smalldatetime keeps only minute precision and covers dates up to 2079-06-06, so
				// seconds are rounded on save and later dates cannot be stored.
				entity.Property(e => e.Prdateizd)
					.HasColumnName("prdateizd")
					.HasColumnType("smalldatetime");

				entity.Property(e => e.Prdatend)
					.HasColumnName("prdatend")
					.HasColumnType("smalldatetime");

				// Fixed length with a maximum of 5 gives a non-Unicode char(5) column, so shorter
				// codes are padded with trailing spaces in the database.
				entity.Property(e => e.Prkod)
					.IsRequired()
					.HasMaxLength(5)
					.IsUnicode(false)
					.HasColumnName("prkod")
					.IsFixedLength();
			});
		}
	}
}
