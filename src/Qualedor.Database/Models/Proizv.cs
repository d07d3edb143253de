/*
 * Maps manufacturer records to the "proizv" table. They are keyed by the Guid Prkey instead of a
 * separate Id, with indexes on the name and each code field. OnModelCreating must run during model
 * building for these names, lengths and indexes to apply.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models
{
	public class Proizv : ISynchronizable, IFullSync
	{
		[DisplayName("Производител")]
		public string? Prname { get; set; }

		[DisplayName("Номенклатурен код")]
		[Key]
		public Guid Prkey { get; set; }

		[DisplayName("Общ номенклатурен код 2")]
		public int? Prbbs { get; set; }

		[DisplayName("Общ номенклатурен код")]
		public int? Prvpn { get; set; }
		public string? Prkod { get; set; }

		public string SyncId { get; set; } = Guid.NewGuid().ToString();

		public string? UpdatedFrom { get; set; }

		public bool IsDeleted { get; set; }

		public DateTime? UpdatedOn { get; set; }

		public DateTime CreatedOn { get; set; } = DateTime.Now;

		public static void OnModelCreating(ModelBuilder modelBuilder)
		{
			modelBuilder.Entity<Proizv>(entity =>
			{
				entity.HasKey(e => e.Prkey);

				entity.ToTable("proizv");

				entity.HasIndex(e => e.Prbbs, "prbbs")
					.HasFillFactor(90);

				entity.HasIndex(e => e.Prkod, "prkod")
					.HasFillFactor(90);

				// Unlike the other three indexes, this one leaves the fill factor at the server
				// default.
				entity.HasIndex(e => e.Prname, "prname");

				entity.HasIndex(e => e.Prvpn, "prvpn")
					.HasFillFactor(90);

				entity.Property(e => e.Prkey).HasColumnName("prkey");

				entity.Property(e => e.Prbbs).HasColumnName("prbbs");

				entity.Property(e => e.Prkod)
					.HasMaxLength(6)
					.IsUnicode(false)
					.HasColumnName("prkod")
					.IsFixedLength();

				// Fixed at 90 characters, so names read back are padded with trailing spaces.
				entity.Property(e => e.Prname)
					.HasMaxLength(90)
					.IsUnicode(false)
					.HasColumnName("prname")
					.IsFixedLength();

				entity.Property(e => e.Prvpn).HasColumnName("prvpn");
			});
		}
	}
}
