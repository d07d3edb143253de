/*
 * Holds a stored record and its Entity Framework Core mapping to the table "foreigner". The
 * mapping in the static OnModelCreating takes effect only when a caller passes it the context's
 * ModelBuilder. Each new instance gets its own Id and SyncId from fresh GUIDs and a CreatedOn
 * taken from local time.
 */
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;
using System;

namespace Qualedor.Database.Models
{
    public class Foreigner : ISynchronizable
    {
        /// <summary>
        /// Focokey is an ordinary Guid column: the key is Id, so this mapping gives Focokey no
        /// uniqueness rule.
        /// </summary>
        public Guid Focokey { get; set; }
        public string Foiso { get; set; }
        public string FoInstId { get; set; }
        public string Foezkod { get; set; }
        public DateTime Fovaldfrom { get; set; }
        public DateTime Fovaldto { get; set; }
        public string Foezoknom { get; set; }
        public string Foname { get; set; }
        public string Fofamily { get; set; }
        public DateTime? FoBirthDat { get; set; }
        public string Foegn { get; set; }
        public DateTime? Foisuedate { get; set; }
        public string UpdatedFrom { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime? UpdatedOn { get; set; }
        /// <summary>
        /// A fresh GUID is assigned at construction, so every new instance already carries its
        /// primary key before it is saved.
        /// </summary>
        public Guid Id { get; set; } = Guid.NewGuid();
        public string SyncId { get; set; } = Guid.NewGuid().ToString();
        /// <summary>
        /// DateTime.Now is local machine time, not UTC.
        /// </summary>
        public DateTime CreatedOn { get; set; } = DateTime.Now;

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Foreigner>(entity =>
            {
                entity.ToTable("foreigner");

                // The primary key is Id rather than Focokey.
                entity.HasKey(e => e.Id);

                entity.Property(e => e.FoBirthDat).HasColumnType("datetime");

                // Fixed-length non-Unicode columns pad shorter values with trailing spaces when
                // stored, so values read back may need trimming before comparison. This one also
                // maps to the column name "FoInstID".
                entity.Property(e => e.FoInstId)
                    .IsRequired()
                    .HasMaxLength(20)
                    .IsUnicode(false)
                    .IsFixedLength()
                    .HasColumnName("FoInstID");

                entity.Property(e => e.Foegn)
                    .IsRequired()
                    .HasMaxLength(20)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Foezkod)
                    .IsRequired()
                    .HasMaxLength(10)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Foezoknom)
                    .IsRequired()
                    .HasMaxLength(20)
                    .IsUnicode(false)
                    .IsFixedLength();

                // Required, but with no max length, so the column gets the provider's default
                // unbounded string type.
                entity.Property(e => e.Fofamily).IsRequired();

                // Holds exactly 2 characters; a longer value fails on save.
                entity.Property(e => e.Foiso)
                    .IsRequired()
                    .HasMaxLength(2)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Foisuedate)
                    .HasColumnType("datetime")
                    .HasColumnName("foisuedate");

                entity.Property(e => e.Foname).IsRequired();

                entity.Property(e => e.Fovaldfrom).HasColumnType("datetime");

                entity.Property(e => e.Fovaldto).HasColumnType("datetime");
            });
        }
    }
}
