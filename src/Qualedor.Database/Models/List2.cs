/*
 * Maps a record holding two Guid references (L2l1key, L2nakey), fixed-width text, optional flags
 * and a priority to table list2, keyed by L2key, with pharmacy, soft-delete and sync fields.
 * OnModelCreating renames the columns and sets the char widths. It declares no relationship, so
 * both Guids are plain columns.
 */
using System;

using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models
{
    public class List2 : ILocal, ISynchronizable
    {
        public Guid L2key { get; set; } = Guid.NewGuid();
        public DateTime CreatedOn { get; set; } = DateTime.Now;
        public string? PharmacyId { get; set; }    // Guid as string
        public string? SyncId { get; set; }
        public string? UpdatedFrom { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string L2name { get; set; }

        public Guid L2l1key { get; set; }

        public Guid L2nakey { get; set; }

        public string L2nakodmat { get; set; }

        public bool? L2main { get; set; }

        public int? L2artiId { get; set; }

        public bool IsDeleted { get; set; }

        public int? L2priority { get; set; }



        public static void OnModelCreating(ModelBuilder modelBuilder)
            => modelBuilder.Entity<List2>(entity =>
            {
                entity.ToTable("list2");

                entity.HasKey(e => e.L2key);

                entity.Property(e => e.L2key).HasColumnName("l2key");

                entity.Property(e => e.L2artiId).HasColumnName("l2artiid");

                entity.Property(e => e.L2l1key).HasColumnName("l2l1key");

                entity.Property(e => e.L2main).HasColumnName("l2main");

                entity.Property(e => e.L2nakey).HasColumnName("l2nakey");

                // IsFixedLength with length 30 gives char(30): values are padded with spaces and
                // read back padded, so a code stored as ABC returns as ABC followed by 27 spaces,
                // and a C# comparison with unpadded text fails without trimming.
                entity.Property(e => e.L2nakodmat)
                    .IsFixedLength()
                    .HasMaxLength(30)
                    .IsUnicode(false)
                    .HasColumnName("l2nakodmat");

                // char(99) NOT NULL: a null L2name makes the save fail, and stored names are
                // padded to 99 characters in the same way.
                entity.Property(e => e.L2name)
                    .IsRequired()
                    .IsFixedLength()
                    .HasMaxLength(99)
                    .IsUnicode(false)
                    .HasColumnName("l2name");

                entity.Property(e => e.L2priority).HasColumnName("l2priority");
            });
    }
}
