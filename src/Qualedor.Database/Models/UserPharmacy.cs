/*
 * Link row assigning a user to a pharmacy, with a default-pharmacist flag and a login heartbeat
 * timestamp. It is mapped to UserPharmacies with a non-clustered Id key and database defaults for
 * Id and CreatedOn. The initializers fill both of these on the client, so EF Core normally sends
 * those values.
 */
using Qualedor.Database.Models.Interfaces;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models
{
    public class UserPharmacy : ISynchronizable
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public string UserId { get; set; }
        public string PharmacyId { get; set; }
        public string SyncId { get; set; } = Guid.NewGuid().ToString();
        public string UpdatedFrom { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public DateTime CreatedOn { get; set; } = DateTime.Now;
        public bool IsDefaultPharmacist { get; set; }
        public DateTime? LastLoginPing { get; set; }

        [NotMapped]
        public bool IsLogged => LastLoginPing >= DateTime.Now.AddSeconds(-30);

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<UserPharmacy>(entity =>
            {
                entity.ToTable("UserPharmacies");

                entity.HasKey(e => e.Id)
                    .IsClustered(false);

                entity.Property(e => e.Id).HasDefaultValueSql("(newid())");

                entity.Property(e => e.CreatedOn).HasDefaultValueSql("(getdate())");
            });
        }
    }
}
