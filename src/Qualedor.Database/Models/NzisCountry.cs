/*
 * Maps rows of the dbo.NzisCountry table to NzisCountry objects through Entity Framework Core.
 * OnModelCreating fixes the schema and renames each column; no length or type limits are set.
 */
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models;

public class NzisCountry
{
    /// <summary>
    /// Id becomes the entity key by EF Core's naming convention, since nothing else declares one.
    /// </summary>
    public long Id { get; set; }
    /// <summary>
    /// Key is an ordinary string column named "key", not the entity key.
    /// </summary>
    public string Key { get; set; }
    public string DispValue { get; set; }
    public string DispValueBg { get; set; }
    public DateTime? CreateDate { get; set; }
    /// <summary>
    /// IsDeleted and IsActive are nullable here, so a row may leave either unset.
    /// </summary>
    public bool? IsDeleted { get; set; }
    public bool? IsActive { get; set; }
    public DateTime? LastAktualDate { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NzisCountry>(entity =>
        {
            entity.ToTable("NzisCountry", "dbo");

            entity.Property(e => e.Id).HasColumnName("ID");
            entity.Property(e => e.CreateDate).HasColumnName("createDate");
            entity.Property(e => e.DispValue).HasColumnName("dispValue");
            entity.Property(e => e.DispValueBg).HasColumnName("dispValueBG");
            entity.Property(e => e.IsActive).HasColumnName("isActive");
            entity.Property(e => e.IsDeleted).HasColumnName("isDeleted");
            entity.Property(e => e.Key).HasColumnName("key");
            entity.Property(e => e.LastAktualDate).HasColumnName("lastAktualDate");
        });
    }
}
