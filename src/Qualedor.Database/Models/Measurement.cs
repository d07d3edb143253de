/*
 * Maps a single text Value plus the shared synchronization fields to the Measurements table. Only
 * the key and its newid() default are configured, so every other column takes EF Core's
 * conventional name and type.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Qualedor.Database.Models
{
    public class Measurement : Qualedor.Database.Models.Interfaces.ISynchronizable
    {
        [Key]
        public Guid Id { get; set; } = Guid.NewGuid();

        /// <summary>
        /// No length is set, so on SQL Server this column becomes nvarchar(max).
        /// </summary>
        public string Value { get; set; }
        public string SyncId { get; set; } = Guid.NewGuid().ToString();

        public DateTime CreatedOn { get; set; } = DateTime.Now;

        public DateTime? UpdatedOn { get; set; }

        public bool IsDeleted { get; set; }

        public string UpdatedFrom { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Measurement>(entity =>
            {
                entity.HasKey(e => e.Id);

                entity.ToTable("Measurements");

                entity.Property(e => e.Id).HasDefaultValueSql("(newid())");
            });
        }
    }
}
