/*
 * Maps a row holding a key plus a name/value pair, with sync fields, onto the NzisMeta table. The
 * [Key] attribute and the fluent ValueGeneratedOnAdd together make NomenId a database-generated
 * primary key.
 */
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;

namespace Qualedor.Database.Models;

public class NzisMeta : ISynchronizable
{
    /// <summary>
    /// NomenId does not follow the Id naming convention, so this attribute is what marks it as the
    /// key.
    /// </summary>
    [Key]
    public long NomenId { get; set; }

    public string NomenKey { get; set; }

    public string MetaName { get; set; }

    public string MetaValue { get; set; }

    public string NzisNom { get; set; }

    public string SyncId { get; set; }

    public string UpdatedFrom { get; set; }

    public bool IsDeleted { get; set; }

    public DateTime? UpdatedOn { get; set; }

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    /// <summary>
    /// Columns not named here, including NzisNom, SyncId, UpdatedFrom, IsDeleted, UpdatedOn and
    /// CreatedOn, keep their property names.
    /// </summary>
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NzisMeta>(entity =>
        {
            entity.ToTable("NzisMeta");

            entity.Property(e => e.MetaName).HasColumnName("metaName");
            entity.Property(e => e.MetaValue).HasColumnName("metaValue");
            entity.Property(e => e.NomenId)
                .ValueGeneratedOnAdd()
                .HasColumnName("nomenId");
            entity.Property(e => e.NomenKey).HasColumnName("nomenKey");
        });
    }
}
