/*
 * Holds one error record tied to a message, with its protocol and prescription numbers, and maps
 * it to an Entity Framework Core table. The static OnModelCreating must be given the context's
 * ModelBuilder to apply the table name, key and column rules. Properties it does not configure
 * keep the defaults EF Core sets by convention.
 */
using Qualedor.Database.Models.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models
{
    public class NhifEProtocolError : ILocal, ISynchronizable
    {
        [Key]
        public long   Id { get; set; }
        public string MessageId { get; set; }
        public string MessageType  { get; set; }
        public string ErrorType { get; set; } 
        public string Reason { get; set; } 
        public string Description { get; set; } 
        public string FaultyAttribute { get; set; }
        public string NrnProtocol { get; set; } 
        public string NrnPrescription { get; set; } 
        public string PharmacyId { get; set; }
        public string UpdatedFrom { get; set; }
        public bool IsDeleted { get; set; } = false;
        public DateTime? UpdatedOn { get; set; }
        /// <summary>
        /// Each object built in code gets a fresh GUID string as its SyncId before it is first
        /// saved.
        /// </summary>
        public string SyncId { get;set; } = Guid.NewGuid().ToString();
        /// <summary>
        /// Stamped with local time, not UTC, when the object is constructed.
        /// </summary>
        public DateTime  CreatedOn { get; set; } = DateTime.Now;

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<NhifEProtocolError>(entity =>
            {
                entity.ToTable("NhifEProtocolErrors");
                // Restates the key that [Key] on Id already declares.
                entity.HasKey(x => x.Id);

                // IsRequired makes the column non-nullable, and the length cap bounds it, so a
                // 51-character MessageId would not fit.
                entity.Property(e => e.MessageId)
                      .IsRequired()
                      .HasMaxLength(50)
                      .HasColumnName("MessageId");

                entity.Property(e => e.MessageType)
                      .IsRequired()
                      .HasMaxLength(10)
                      .HasColumnName("MessageType");

                entity.Property(e => e.ErrorType)
                      .IsRequired()
                      .HasMaxLength(10)
                      .HasColumnName("ErrorType");

                entity.Property(e => e.Reason)
                      .HasColumnName("Reason");
                    
                entity.Property(e => e.Description)
                      .HasColumnName("Description");

                entity.Property(e => e.FaultyAttribute)
                      .HasColumnName("FaultyAttribute");

                // This column name starts in lowercase, unlike the property and the other columns,
                // so SQL that names the column must use nrnProtocol.
                entity.Property(e => e.NrnProtocol)
                      .HasColumnName("nrnProtocol");

                entity.Property(e => e.NrnPrescription)
                      .HasColumnName("NrnPrescription");
      
            });
        }
    }
}
