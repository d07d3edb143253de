/*
 * Maps a named, hideable record with a numeric KzpId, a UserId, soft-delete and sync fields to the
 * KZPGroups table. The static OnModelCreating sets SQL defaults, the required name and the
 * 36-character sync columns.
 */
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel;

namespace Qualedor.Database.Models
{
    public class Kzpgroup : ISynchronizable
    {
        [DisplayName("КЗП No")]
        public int KzpId { get; set; }


        [DisplayName("Име")]
        public string Name { get; set; }

        public Guid UserId { get; set; }

        public bool IsDeleted { get; set; }

        public string? SyncId { get; set; } = Guid.NewGuid().ToString();

        [DisplayName("Скрито")]
        public bool IsHidden { get; set; }

        /// <summary>
        /// The name Id makes this the primary key by EF Core convention, so no HasKey call is
        /// needed; KzpId stays an ordinary int column.
        /// </summary>
        public Guid Id { get; set; } = Guid.NewGuid();

        public DateTime CreatedOn { get; set; } = DateTime.Now;
        public DateTime? UpdatedOn { get; set; }
        public string? UpdatedFrom { get; set; }




        public static void OnModelCreating(ModelBuilder modelBuilder)
        => modelBuilder.Entity<Kzpgroup>(entity =>
        {
            entity.ToTable("KZPGroups");

            entity.Property(e => e.CreatedOn)
                .HasDefaultValueSql("(getdate())");

            entity.Property(e => e.Id)
                .HasDefaultValueSql("(newid())");

            entity.Property(e => e.Name)
                .IsRequired();

            // The initializer already supplies a Guid string, which EF sends as is. newid() fills
            // the column only when an insert omits it.
            entity.Property(e => e.SyncId)
                .IsRequired()
                .HasDefaultValueSql("(newid())")
                .HasMaxLength(36);

            entity.Property(e => e.UpdatedFrom).HasMaxLength(36);
        });
    }
}
