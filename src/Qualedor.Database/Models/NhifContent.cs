/*
 * Holds one person's identity data tied to an NHIF message, keyed by a store-generated long Id,
 * along with the same local and sync fields as the other Nhif models. OnModelCreating maps it to
 * NhifContents with lower-camel column names and sets which columns are required.
 */
namespace Qualedor.Database.Models;
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;

public class NhifContent : ILocal, ISynchronizable
{
    [Key]
    public long Id { get; set; }

    public string MessageId { get; set; }

    public string MessageType { get; set; }

    public string PrBookNumber { get; set; }

    public string IdentifierType { get; set; }

    public string Identifier { get; set; }

    public string GivenName { get; set; }

    public string MiddleName { get; set; }

    public string FamilyName { get; set; }

    public string PharmacyId { get; set; }

    public string UpdatedFrom { get; set; }

    /// <summary>
    /// Each new instance gets its own Guid string as SyncId, so two objects built in memory do not
    /// share one unless it is assigned explicitly.
    /// </summary>
    public string SyncId { get; set; } = Guid.NewGuid().ToString();

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public bool IsDeleted { get; set; }

    public DateTime? UpdatedOn { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NhifContent>(entity =>
        {
            entity.ToTable("NhifContents");

            entity.HasKey(x => x.Id);

            entity.Property(e => e.FamilyName)
                .IsRequired()
                .HasColumnName("familyName");
            entity.Property(e => e.GivenName)
                .IsRequired()
                .HasColumnName("givenName");
            // ValueGeneratedOnAdd leaves Id at 0 on new objects; the database assigns the value on
            // insert and EF reads it back after SaveChanges.
            entity.Property(e => e.Id)
                .ValueGeneratedOnAdd()
                .HasColumnName("ID");
            entity.Property(e => e.Identifier)
                .IsRequired()
                .HasColumnName("identifier");
            entity.Property(e => e.IdentifierType)
                .IsRequired()
                .HasColumnName("identifierType");
            entity.Property(e => e.MessageId)
                .IsRequired()
                .HasMaxLength(36)
                .HasColumnName("messageID");
            entity.Property(e => e.MessageType)
                .IsRequired()
                .HasMaxLength(50)
                .HasColumnName("messageType");
            entity.Property(e => e.MiddleName)
                .HasColumnName("middleName");
            // IsFixedLength with a length of 8 gives a fixed-width column, so a shorter value
            // comes back padded with trailing spaces on SQL Server.
            entity.Property(e => e.PrBookNumber)
                .IsRequired()
                .HasMaxLength(8)
                .IsFixedLength()
                .HasColumnName("prBookNumber");
        });
    }
}
