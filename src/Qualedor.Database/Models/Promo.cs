/*
 * Maps promotional price entries to the "promo" table. Each row holds an article code, a price, a
 * validity window from Pmstart to Pmend, and batch-related fields. Id and SyncId are generated on
 * construction, and InsertDate and CreatedOn both take the local time at construction.
 * OnModelCreating sets the table, the key and SQL types such as money and datetime, and must be
 * called while building the model.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Conventions;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using Qualedor.Database.Models.Interfaces;

namespace Qualedor.Database.Models
{
    public class Promo : ILocal, ISynchronizable, IFullSync
	{
		[Key]
		public Guid Id { get; set; } = Guid.NewGuid();

		public string Pmname { get; set; } = null!;

		public string Pmkodmat { get; set; } = null!;

		/// <summary>
		/// A plain Guid with no relationship configured here, so this mapping creates no foreign
		/// key constraint.
		/// </summary>
		public Guid Pmnakey { get; set; }

		/// <summary>
		/// Mapped to the SQL money type, which keeps four decimal places.
		/// </summary>
		public decimal Pmpricem { get; set; }

		public DateTime Pmstart { get; set; }

		public DateTime Pmend { get; set; }

		public bool Pmnzok { get; set; }

		public string Pmserno { get; set; } = null!;

		public DateTime? Pmsrogod { get; set; }

		public DateTime InsertDate { get; set; } = DateTime.Now;

		public DateTime? UpdateDate { get; set; }

		public string? Pmnzok2 { get; set; }

        public decimal? Pmotst { get; set; }
		/// <summary>
		/// Declared nullable, unlike SyncId on the other models here, though each instance starts
		/// with a generated value.
		/// </summary>
		public string? SyncId { get; set; } = Guid.NewGuid().ToString();

		public string? PharmacyId { get; set; }

		public string? UpdatedFrom { get; set; }

		public bool IsDeleted { get; set; }

		public DateTime? UpdatedOn { get; set; }

		public DateTime CreatedOn { get; set; } = DateTime.Now;

		public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Promo>(entity =>
            {
				entity.ToTable("promo");
                entity.HasKey(e => e.Id);

                // The datetime type stores times to about 3 ms precision, so sub-millisecond parts
                // are rounded on save.
                entity.Property(e => e.Pmend)
                    .HasColumnType("datetime")
                    .HasColumnName("pmend");

                // Required, fixed at 13 non-Unicode characters, so shorter codes are stored with
                // trailing spaces.
                entity.Property(e => e.Pmkodmat)
                    .IsRequired()
                    .HasMaxLength(13)
                    .IsUnicode(false)
                    .HasColumnName("pmkodmat")
                    .IsFixedLength();

                entity.Property(e => e.Pmnzok).HasColumnName("pmnzok");

                entity.Property(e => e.Pmnzok2)
                    .HasMaxLength(5)
                    .IsUnicode(false)
                    .HasColumnName("pmnzok2")
                    .IsFixedLength();

                entity.Property(e => e.Pmotst)
                    .HasColumnType("money")
                    .HasColumnName("pmotst");

                entity.Property(e => e.Pmpricem)
                    .HasColumnType("money")
                    .HasColumnName("pmpricem");

                entity.Property(e => e.Pmserno)
                    .HasMaxLength(12)
                    .IsUnicode(false)
                    .HasColumnName("pmserno")
                    .IsFixedLength();

                // Null is the CLR default here, so EF Core omits this column from inserts when
                // Pmsrogod is null. The database default expression then fills it instead of NULL.
                entity.Property(e => e.Pmsrogod)
                    .HasDefaultValueSql("('')")
                    .HasColumnType("datetime")
                    .HasColumnName("pmsrogod");

                entity.Property(e => e.Pmstart)
                    .HasColumnType("datetime")
                    .HasColumnName("pmstart");
            });
        }
    }
}
