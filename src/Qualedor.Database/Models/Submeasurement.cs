/*
 * Entity holding a single string Value with ISynchronizable sync fields, mapped to the
 * Submeasurements table with a server-side newid() default for Id.
 */
using Microsoft.EntityFrameworkCore;
using Qualedor.Database.Models.Interfaces;

namespace Qualedor.Database.Models;

public class Submeasurement : ISynchronizable
{
	/// <summary>
	/// There is no [Key] attribute here; HasKey in OnModelCreating sets the key.
	/// </summary>
	public Guid Id { get; set; } = Guid.NewGuid();

	public DateTime CreatedOn { get; set; } = DateTime.Now;

	public string SyncId { get; set; } = Guid.NewGuid().ToString();

	public string Value { get; set; }

	public DateTime? UpdatedOn { get; set; }

	public bool IsDeleted { get; set; } = false;

	public string UpdatedFrom { get; set; }

	public static void OnModelCreating(ModelBuilder modelBuilder)
	{
		modelBuilder.Entity<Submeasurement>(entity =>
		{
			entity.ToTable("Submeasurements");
			entity.HasKey(e => e.Id);

			entity.Property(e => e.Id).HasDefaultValueSql("(newid())");
		});
	}
}
