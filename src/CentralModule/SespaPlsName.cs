/*
 * Entity Framework Core entity pairing a long PlsId with a required NaKey Guid and an optional
 * CoKey Guid, carrying generated identifiers, timestamps and a static mapping hook.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralModule
{
    public class SespaPlsName : Qualedor.Database.Models.Interfaces.ISynchronizable
    {
        [Key]
        public Guid Id { get; set; } = Guid.NewGuid();
        public string SyncId { get; set; } = Guid.NewGuid().ToString();
        public long PlsId { get; set; }
        public Guid NaKey { get; set; }
        public Guid? CoKey { get; set; }
        public string? UpdatedFrom { get; set; }
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Defaults to local time, not UTC.
        /// </summary>
        public DateTime CreatedOn { get; set; } = DateTime.Now;
        public DateTime? UpdatedOn { get; set; }


        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<SespaPlsName>(entity =>
            {
                entity.HasKey(e => e.Id);
                // Stores PlsId in a column named "PlsID".
                entity.Property(e => e.PlsId).HasColumnName("PlsID");
            });
        }

    }
}
