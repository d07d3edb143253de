/*
 * Holds one verification-pack row keyed by a long Id and configures its columns through the static
 * OnModelCreating. No ToTable call is made, so the table name comes from EF Core conventions. The
 * expiry date and the timestamp are kept as strings here rather than as dates.
 */
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;
using System;

namespace Qualedor.Database.Models;

public class NzisMedicationVerificationPacks : ILocal, ISynchronizable
{
    public long Id { get; set; }

    public string MessageId { get; set; }

    public string NrnPrescription { get; set; }

    public int? SequenceId { get; set; }

    public string VerificationCode { get; set; }

    public string VerificationPc { get; set; }

    public string VerificationNtin { get; set; }

    public string VerificationSerial { get; set; }

    public string VerificationBatch { get; set; }

    public string VerificationExpDate { get; set; }

    public string OperationCode { get; set; }

    public string VerificationTimestamp { get; set; }

    public DateTime? UpdatedOn { get; set; }

    public bool IsDeleted { get; set; }

    public string PharmacyId { get; set; }

    public string UpdatedFrom { get; set; }

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    /// <summary>
    /// Each new instance gets a fresh GUID string, so a row already has a SyncId before it is first
    /// saved.
    /// </summary>
    public string SyncId { get; set; } = Guid.NewGuid().ToString();

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NzisMedicationVerificationPacks>(entity =>
        {
            // Id is the conventional key. ValueGeneratedOnAdd lets the database assign it, so
            // leave it at 0 on new rows and read it back after SaveChanges.
            entity.Property(e => e.Id)
                .ValueGeneratedOnAdd()
                .HasColumnName("ID");
            // IsRequired makes the column NOT NULL. EF Core does not reject a null MessageId
            // before saving, so the insert fails at the database instead.
            entity.Property(e => e.MessageId)
                .IsRequired()
                .HasMaxLength(50)
                .HasColumnName("messageId");
            entity.Property(e => e.NrnPrescription)
                .HasMaxLength(50)
                .HasColumnName("nrnPrescription");
            entity.Property(e => e.OperationCode).HasColumnName("operationCode");
            entity.Property(e => e.SequenceId).HasColumnName("sequenceID");
            entity.Property(e => e.VerificationBatch).HasColumnName("verificationBatch");
            entity.Property(e => e.VerificationCode).HasColumnName("verificationCode");
            // This is stored as text of at most 10 characters, unlike the DateTime?
            // VerificationExpDate on NzisMedication.
            entity.Property(e => e.VerificationExpDate)
                .HasMaxLength(10)
                .HasColumnName("verificationExpDate");
            entity.Property(e => e.VerificationNtin).HasColumnName("verificationNTIN");
            entity.Property(e => e.VerificationPc).HasColumnName("verificationPC");
            entity.Property(e => e.VerificationSerial).HasColumnName("verificationSerial");
            entity.Property(e => e.VerificationTimestamp).HasColumnName("verificationTimestamp");
        });
    }
}
