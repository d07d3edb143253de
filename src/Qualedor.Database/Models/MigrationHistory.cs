/*
 * Records applied migrations by name and version in the _MigrationHistory table, and unlike the
 * other models it carries none of the synchronization fields.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Qualedor.Database.Models
{
    public class MigrationHistory
    {
        public string Name { get; set; }
        public string Version { get; set; }
        /// <summary>
        /// With no [Key] attribute or HasKey call, EF Core picks this property as the key by its
        /// name Id.
        /// </summary>
        public Guid Id { get; set; } = Guid.NewGuid();

        public DateTime AppliedOn { get; set; } = DateTime.Now;
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<MigrationHistory>(entity =>
            {
                entity.ToTable("_MigrationHistory");

                entity.Property(e => e.Id).HasDefaultValueSql("(newid())");


                entity.Property(e => e.AppliedOn)
                    .HasDefaultValueSql("(getdate())");

                entity.Property(e => e.Name).IsRequired();

                entity.Property(e => e.Version).IsRequired();
            });
        }
    }
}
