/*
 * Maps a named record with a from/to date range and four decimal amounts to table list1, keyed by
 * L1key, with pharmacy, soft-delete and sync fields. The static OnModelCreating renames columns to
 * lowercase, fixes the decimal and money types and gives the amounts zero defaults. It leaves the
 * pharmacy and sync properties to convention.
 */
using System;

using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models
{
    public class List1 : ILocal, ISynchronizable
    {
        public Guid L1key { get; set; } = Guid.NewGuid();
        public DateTime CreatedOn { get; set; } = DateTime.Now;

        public string L1name { get; set; }

        public DateTime L1fromdate { get; set; }

        public DateTime L1todate { get; set; }

        public decimal L1otst { get; set; }

        public decimal L1oborot { get; set; }

        public decimal L1bonusvprocent { get; set; }

        public decimal L1bonusvsuma { get; set; }

        public int? L1vpn { get; set; }

        public bool IsDeleted { get; set; }

        public string? PermittedPharmacyIds { get; set; }

        public string? PharmacyId { get; set; }    // Guid as string
        /// <summary>
        /// Unlike Kolpor, SyncId has no initializer here, so it stays null until a caller sets it,
        /// and the mapping adds no default.
        /// </summary>
        public string? SyncId { get; set; }
        public string? UpdatedFrom { get; set; }
        public DateTime? UpdatedOn { get; set; }



        public static void OnModelCreating(ModelBuilder modelBuilder)
            => modelBuilder.Entity<List1>(entity =>
            {
                entity.ToTable("list1");

                entity.HasKey(e => e.L1key);

                entity.Property(e => e.L1key).HasColumnName("l1key");

                // decimal(5, 2) caps this and L1otst at 999.99. EF Core treats 0 as unset for a
                // column with a SQL default, so a zero amount is left out of the insert and the
                // default stores 0.00, which gives the same result.
                entity.Property(e => e.L1bonusvprocent)
                    .HasColumnType("decimal(5, 2)")
                    .HasColumnName("l1bonusvprocent")
                    .HasDefaultValueSql("((0.00))");

                // money keeps four decimals, so 12.3456 round-trips but a fifth decimal does not.
                entity.Property(e => e.L1bonusvsuma)
                    .HasColumnType("money")
                    .HasColumnName("l1bonusvsuma")
                    .HasDefaultValueSql("((0.00))");

                // Both date columns are non-nullable and datetime cannot hold default(DateTime),
                // so each date must be set before saving.
                entity.Property(e => e.L1fromdate)
                    .HasColumnType("datetime")
                    .HasColumnName("l1fromdate");

                // varchar(100) is non-Unicode; a name longer than 100 characters makes the save
                // fail.
                entity.Property(e => e.L1name)
                    .HasMaxLength(100)
                    .IsUnicode(false)
                    .HasColumnName("l1name");

                entity.Property(e => e.L1oborot)
                    .HasColumnType("money")
                    .HasColumnName("l1oborot")
                    .HasDefaultValueSql("((0.0000))");

                entity.Property(e => e.L1otst)
                    .HasColumnType("decimal(5, 2)")
                    .HasColumnName("l1otst")
                    .HasDefaultValueSql("((0.00))");

                entity.Property(e => e.L1todate)
                    .HasColumnType("datetime")
                    .HasColumnName("l1todate");

                entity.Property(e => e.L1vpn).HasColumnName("l1vpn");
            });
    }
}
