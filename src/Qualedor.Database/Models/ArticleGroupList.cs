/*
 * Each article group list row places one article, identified by Nakey, into the ArticleGroup given
 * by ArticleGroupId. It has an optional KzpId, an owning user id and the shared sync fields.
 * OnModelCreating maps it to "ArticleGroupList" with the same getdate()/newid() defaults as
 * ArticleGroup.
 */
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Qualedor.Database.Models;

public class ArticleGroupList : ISynchronizable
{
    public Guid Id { get; set; } = Guid.NewGuid();

    public Guid ArticleGroupId { get; set; }

    public Guid Nakey { get; set; }

    public Guid? KzpId { get; set; }

    public Guid UserId { get; set; }

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public bool IsDeleted { get; set; } = false;

    public string? SyncId { get; set; }

    public DateTime? UpdatedOn { get; set; }

    public string? UpdatedFrom { get; set; }

    #region ModelConfiguration

    public static void OnModelCreating(ModelBuilder modelBuilder) =>
        modelBuilder.Entity<ArticleGroupList>(entity =>
        {
            entity.ToTable("ArticleGroupList");

            entity.Property(e => e.CreatedOn)
                .HasDefaultValueSql("(getdate())");

            // Id already gets Guid.NewGuid() on construction, so this database default only
            // matters when the value is Guid.Empty.
            entity.Property(e => e.Id)
                .HasDefaultValueSql("(newid())");

            // The property starts out null. When it is still null on insert, the database assigns
            // a 36-character newid() string.
            entity.Property(e => e.SyncId)
                .IsRequired()
                .HasMaxLength(36)
                .HasDefaultValueSql("(newid())");

            entity.Property(e => e.UpdatedFrom)
                .HasMaxLength(36);
        });

    #endregion ModelConfiguration
}
