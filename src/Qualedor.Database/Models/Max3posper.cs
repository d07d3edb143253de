/*
 * Maps Max3posper to the max3posper table with EF Core, pairing two integer columns and a required
 * five-character code with the shared synchronization fields. OnModelCreating holds the column
 * mapping and takes effect only when the context's model building calls it.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Qualedor.Database.Models
{
    public class Max3posper : Qualedor.Database.Models.Interfaces.ISynchronizable
    {
        [Key]
        public Guid Id { get; set; } = Guid.NewGuid();

        public int Mrmax3key { get; set; }

        public string Mrdiscode { get; set; }

        public int Mrperiod { get; set; }
        public string UpdatedFrom { get; set; }
        public string SyncId { get; set; } = Guid.NewGuid().ToString();
        public bool IsDeleted { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public DateTime CreatedOn { get; set; } = DateTime.Now;


        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Max3posper>(entity =>
            {
                entity.HasKey(e => e.Id);
                entity.ToTable("max3posper");
                entity.Property(e => e.Id).HasDefaultValueSql("newid()");

                // IsRequired makes the column NOT NULL, and non-Unicode fixed length makes it
                // char(5), so a value shorter than five characters is stored space-padded.
                entity.Property(e => e.Mrdiscode)
                    .IsRequired()
                    .HasColumnName("mrdiscode")
                    .HasMaxLength(5)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Mrmax3key).HasColumnName("mrmax3key");

                entity.Property(e => e.Mrperiod).HasColumnName("mrperiod");
            });
        }
    }
}
