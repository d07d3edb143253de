/*
 * Records one prescribed medication line from an NHIF message: diagnosis code, medication code and
 * form, prescribed and dispensed quantities, prescriber identifiers and fulfilment details, with
 * the sync fields shared by the other Nhif models. OnModelCreating maps it to NhifMedications,
 * renames each column and sets required flags and length limits.
 */
namespace Qualedor.Database.Models;
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;

public class NhifMedication : ILocal, ISynchronizable
{
    [Key]
    public long Id { get; set; }

    public string MessageId { get; set; }

    public string MkbCode { get; set; }

    public string NhifMedicationCode { get; set; }

    public string MedicationForm { get; set; }

    /// <summary>
    /// QuantityPrescribed is non-nullable while QuantityDispensed is nullable, so a null dispensed
    /// quantity differs from 0 dispensed; with no precision configured, SQL Server stores both as
    /// decimal(18,2), so 0.125 is saved with two decimals.
    /// </summary>
    public decimal QuantityPrescribed { get; set; }

    public string PracticeNumber { get; set; }

    public string Pmi { get; set; }

    /// <summary>
    /// FulfilDate and NhifPharmacyCode are optional, unlike AuthoredOn, which is a non-nullable
    /// DateTime and so always has a value.
    /// </summary>
    public DateTime? FulfilDate { get; set; }

    public string NhifPharmacyCode { get; set; }

    public DateTime AuthoredOn { get; set; }

    public decimal? QuantityDispensed { get; set; }

    public string PharmacyId { get; set; }

    public string UpdatedFrom { get; set; }

    public string SyncId { get; set; } = Guid.NewGuid().ToString();

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public bool IsDeleted { get; set; }

    public DateTime? UpdatedOn { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NhifMedication>(entity =>
        {
            entity.ToTable("NhifMedications");

            entity.HasKey(x => x.Id);

            entity.Property(e => e.AuthoredOn)
                .HasColumnName("authoredOn");
            entity.Property(e => e.FulfilDate)
                .HasColumnName("fulfilDate");
            entity.Property(e => e.Id)
                .ValueGeneratedOnAdd()
                .HasColumnName("ID");
            entity.Property(e => e.MedicationForm)
                .IsRequired()
                .HasColumnName("medicationForm");
            entity.Property(e => e.MessageId)
                .IsRequired()
                .HasMaxLength(36)
                .HasColumnName("messageID");
            entity.Property(e => e.MkbCode)
                .IsRequired()
                .HasColumnName("mkbCode");
            entity.Property(e => e.NhifMedicationCode)
                .IsRequired()
                .HasColumnName("nhifMedicationCode");
            entity.Property(e => e.NhifPharmacyCode)
                .HasMaxLength(50)
                .HasColumnName("nhifPharmacyCode");
            // Pmi and PracticeNumber are required and capped at 10 characters, so saving a longer
            // value fails at the database.
            entity.Property(e => e.Pmi)
                .IsRequired()
                .HasMaxLength(10)
                .HasColumnName("pmi");
            entity.Property(e => e.PracticeNumber)
                .IsRequired()
                .HasMaxLength(10)
                .HasColumnName("practiceNumber");
            entity.Property(e => e.QuantityPrescribed)
                .HasColumnName("quantityPrescribed");
            entity.Property(e => e.QuantityDispensed)
                .HasColumnName("quantityDispensed");
        });
    }
}
