/*
 * Maps rows of the numbers table to Number objects through Entity Framework Core. The static
 * OnModelCreating supplies the key, the column names, the fixed-length text columns and the nutype
 * index. A new instance gets a fresh SyncId and the local creation time from its initializers.
 */
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models;

public class Number
{
    public string Nuprefix { get; set; }

    public int Nunumber { get; set; }

    public string Nusuffix { get; set; }

    public string Nutype { get; set; }

    [System.ComponentModel.DataAnnotations.Key]
    public int Nukey { get; set; }

    public string PharmacyId { get; set; }

    public string UpdatedFrom { get; set; }

    public bool IsDeleted { get; set; }

    public DateTime? UpdatedOn { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Number>(entity =>
        {
            entity.HasKey(e => e.Nukey);

            entity.ToTable("numbers");

            // HasFillFactor is a SQL Server option: pages of the nutype index are built 90 percent
            // full, leaving room for later inserts.
            entity.HasIndex(e => e.Nutype, "nutype")
                .HasFillFactor(90);

            entity.Property(e => e.Nukey).HasColumnName("nukey");
            entity.Property(e => e.Nunumber).HasColumnName("nunumber");
            // Non-Unicode fixed length 3 gives a char(3)-style column, so a stored "AB" reads back
            // padded to three characters.
            entity.Property(e => e.Nuprefix)
                .HasMaxLength(3)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("nuprefix");
            entity.Property(e => e.Nusuffix)
                .HasMaxLength(3)
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("nusuffix");
            entity.Property(e => e.Nutype)
                .IsRequired()
                .IsUnicode(false)
                .IsFixedLength()
                .HasColumnName("nutype");
        });
    }

    public string SyncId { get; set; } = System.Guid.NewGuid().ToString();

    public DateTime CreatedOn { get; set; } = System.DateTime.Now;
}
