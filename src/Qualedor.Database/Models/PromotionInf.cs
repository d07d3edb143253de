/*
 * Entity row linking a PromoId Guid to a string InfId, with ISynchronizable sync fields.
 * OnModelCreating maps it to the PromotionInfs table, so it must run on the context's ModelBuilder
 * for that mapping to take effect.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using Qualedor.Database.Models.Interfaces;

namespace Qualedor.Database.Models;

public class PromotionInf : ISynchronizable
{
	[Key]
	public Guid Id { get; set; } = Guid.NewGuid();
	public string SyncId { get; set; } = Guid.NewGuid().ToString();
	public DateTime CreatedOn { get; set; } = DateTime.Now;

	public Guid PromoId { get; set; }
	public string InfId { get; set; }

	public DateTime? UpdatedOn { get; set; }

	public string UpdatedFrom { get; set; }
	public bool IsDeleted { get; set; }

	public static void OnModelCreating(ModelBuilder modelBuilder)
	{
		modelBuilder.Entity<PromotionInf>(entity =>
		{
			entity.ToTable("PromotionInfs");
			entity.HasKey(e => e.Id);

			// EF Core sends a non-default CLR value on insert, so the Guid.NewGuid() and
			// DateTime.Now initializers normally win over these SQL defaults.
			entity.Property(e => e.Id).HasDefaultValueSql("(newid())");
			entity.Property(e => e.CreatedOn).HasDefaultValueSql("(getdate())");
			entity.Property(e => e.SyncId).HasMaxLength(36);
			entity.Property(e => e.UpdatedFrom).HasMaxLength(36);
		});
	}
}
