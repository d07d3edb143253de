/*
 * Defines a promotion header in the "Promotions" table: its name, type, card discount comparison
 * mode, date window and active flag. OnModelCreating adds database defaults for Id and CreatedOn
 * and caps SyncId and UpdatedFrom at 36 characters, the length of a GUID in standard string form.
 */
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using Qualedor.Database.Enums;
using Qualedor.Database.Models.Interfaces;

namespace Qualedor.Database.Models;

public class Promotion : ISynchronizable
{
	[Key]
	public Guid Id { get; set; } = Guid.NewGuid();

	public string PromoName { get; set; } = null!;

	/// <summary>
	/// With no conversion configured, EF Core stores the enum as its underlying integer, so
	/// renumbering members changes the meaning of stored rows.
	/// </summary>
	public PromoType PromoType { get; set; }

	public PromoCardDiscountComparement PromoCardDiscountComparement { get; set; }

	public bool AddBonusPoints { get; set; }

	public DateTime StartDate { get; set; }

	public DateTime EndDate { get; set; }

	public bool IsActive { get; set; }

	public string SyncId { get; set; } = Guid.NewGuid().ToString();

	public DateTime? UpdatedOn { get; set; }

	public string? UpdatedFrom { get; set; }

	public bool IsDeleted { get; set; }

	public DateTime CreatedOn { get; set; } = DateTime.Now;

	public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Promotion>(entity =>
        {
            entity.ToTable("Promotions");
            entity.HasKey(e => e.Id);

            // Id is already set by Guid.NewGuid() on construction, so newid() fills it only when
            // the property is Guid.Empty.
            entity.Property(e => e.Id).HasDefaultValueSql("(newid())");

            entity.Property(e => e.CreatedOn).HasDefaultValueSql("(getdate())");

            // Makes the column NOT NULL, so a promotion saved with a null name fails at the
            // database.
            entity.Property(e => e.PromoName).IsRequired();

            entity.Property(e => e.SyncId).HasMaxLength(36);

            entity.Property(e => e.UpdatedFrom).HasMaxLength(36);
        });
    }
}
