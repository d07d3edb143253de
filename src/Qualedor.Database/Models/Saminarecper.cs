/*
 * Entity pairing a required five-character fixed-length Drugcode with an integer Periodid. It is
 * mapped to the saminarecper table and carries ISynchronizable sync fields.
 */
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models
{
	public class Saminarecper : ISynchronizable
	{
		/// <summary>
		/// Id has no [Key] attribute. HasKey in OnModelCreating makes it the key, and EF's naming
		/// convention for a property called Id would also pick it.
		/// </summary>
		public Guid Id { get; set; } = Guid.NewGuid();

		public string SyncId { get; set; } = Guid.NewGuid().ToString();

		public DateTime CreatedOn { get; set; } = DateTime.Now;

		public string Drugcode { get; set; }

		public int Periodid { get; set; }

		public string UpdatedFrom { get; set; }

		public bool IsDeleted { get; set; } = false;

		public DateTime? UpdatedOn { get; set; }

		public static void OnModelCreating(ModelBuilder modelBuilder)
		{
			modelBuilder.Entity<Saminarecper>(entity =>
			{
				entity.ToTable("saminarecper");
				entity.HasKey(e => e.Id);


				entity.Property(e => e.Id).HasDefaultValueSql("newid()");

				entity.Property(e => e.Drugcode)
					.IsRequired()
					.HasMaxLength(5)
					.IsUnicode(false)
					.HasColumnName("drugcode")
					.IsFixedLength();

				entity.Property(e => e.Periodid).HasColumnName("periodid");
			});
		}
	}
}
