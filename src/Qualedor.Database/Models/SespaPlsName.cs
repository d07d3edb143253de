/*
 * Entity linking a 64-bit PlsId to a Guid NaKey and an optional Guid CoKey, with ISynchronizable
 * sync fields. OnModelCreating only sets the key and renames the PlsId column.
 */
using System.ComponentModel.DataAnnotations;
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models
{
	public class SespaPlsName : ISynchronizable
	{
		[Key]
		public Guid Id { get; set; } = Guid.NewGuid();

		public string SyncId { get; set; } = Guid.NewGuid().ToString();

		public DateTime CreatedOn { get; set; } = DateTime.Now;

		public long PlsId { get; set; }

		public Guid NaKey { get; set; }

		public Guid? CoKey { get; set; }

		public string UpdatedFrom { get; set; }

		public bool IsDeleted { get; set; }

		public DateTime? UpdatedOn { get; set; }

		public static void OnModelCreating(ModelBuilder modelBuilder)
		{
			modelBuilder.Entity<SespaPlsName>(entity =>
			{
				entity.HasKey(e => e.Id);

				// The column name PlsID differs from the property name only in letter case.
				entity.Property(e => e.PlsId).HasColumnName("PlsID");
			});
		}
	}
}
