/*
 * Entity recording a workstation by computer name, MAC address and volume serial number, along
 * with a fiscal device model and serial and a registration flag. It is stored in the Workplaces
 * table. It does not implement ISynchronizable, so the main SyncRequest constructor cannot be
 * built from it.
 */
using Qualedor.Extensions;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Qualedor.Database.Models
{
    public class Workplace
    {
        [Key]
        public Guid Id { get; set; } = Guid.NewGuid();
        public string ComputerName { get; set; }
        public string MACAddress { get; set; }
        public string VolumeSerialNumber { get; set; }
        public DateTime CreatedOn { get; set; } = DateTime.Now;
        public string FiscalDeviceModel { get; set; }
        public string FiscalDeviceSerialNumber { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public bool IsRegistered { get; set; }

        public Workplace()
        {
        }

        /// <summary>
        /// Copies only the three hardware identity fields. The fiscal device fields stay null and
        /// IsRegistered stays false, while Id and CreatedOn come from their initializers.
        /// </summary>
        public Workplace(HardwareInfo hardwareInfo)
        {
            ComputerName = hardwareInfo.ComputerName;
            MACAddress = hardwareInfo.MACAddress;
            VolumeSerialNumber = hardwareInfo.VolumeSerialNumber;
        }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Workplace>(entity =>
            {
                entity.ToTable("Workplaces");

                entity.HasKey(e => e.Id);               

                // The key is stored in a column named "ID". Because the initializer sets a
                // non-empty Guid, newid() applies only when Id is left as Guid.Empty.
                entity.Property(e => e.Id)
                    .HasDefaultValueSql("(newid())")
                    .HasColumnName("ID");

                entity.Property(e => e.CreatedOn).HasDefaultValueSql("(getdate())");
            });
        }
    }
}
