/*
 * An article group is a named group with a Kzp flag, an owning user id and the shared sync fields.
 * The static OnModelCreating maps it to the "ArticleGroup" table and adds SQL Server defaults for
 * Id, CreatedOn and SyncId. A database default only applies when EF sees the CLR default value on
 * insert.
 */
using System.ComponentModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Qualedor.Database.Models.Interfaces;

namespace Qualedor.Database.Models;

public class ArticleGroup : ISynchronizable
{
    /// <summary>
    /// Set on the client, so the newid() default below is used only if Id is reset to Guid.Empty
    /// before insert.
    /// </summary>
    public Guid Id { get; set; } = Guid.NewGuid();

    [DisplayName("Име")]
    public string? Name { get; set; }

    [DisplayName("КЗП")]
    public bool Kzp { get; set; }

    public Guid UserId { get; set; }

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public bool IsDeleted { get; set; } = false;

    /// <summary>
    /// Unlike most models here, SyncId has no initializer. A null value on insert lets the newid()
    /// default fill it.
    /// </summary>
    public string? SyncId { get; set; }

    public DateTime? UpdatedOn { get; set; }

    public string? UpdatedFrom { get; set; }

    #region ModelConfiguration

    public static void OnModelCreating(ModelBuilder modelBuilder) =>
        modelBuilder.Entity<ArticleGroup>(entity =>
        {
            entity.ToTable("ArticleGroup");

            // The property is initialised to DateTime.Now, so getdate() is only used if CreatedOn
            // is left at DateTime.MinValue.
            entity.Property(e => e.CreatedOn)
                .HasDefaultValueSql("(getdate())");

            entity.Property(e => e.Id)
                .HasDefaultValueSql("(newid())");

            entity.Property(e => e.Name)
                .IsRequired();

            // The length limit of 36 matches the text form of a GUID, such as one generated by
            // newid().
            entity.Property(e => e.SyncId)
                .IsRequired()
                .HasMaxLength(36)
                .HasDefaultValueSql("(newid())");

            entity.Property(e => e.UpdatedFrom)
                .HasMaxLength(36);
        });

    #endregion ModelConfiguration
}
