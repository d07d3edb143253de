/*
 * Stores one dosage instruction, tied to a prescription by NrnPrescription and MessageId, with
 * structured dose, frequency, period, duration and timing values plus free text, and maps it to
 * the NzisDosageInstruction table. The key comes from the [Key] attribute on Id. OnModelCreating
 * adds only lower-case column names, column types and length limits, and must run during model
 * building to take effect. SearchMessageId and the members from ILocal and ISynchronizable are not
 * configured there, so EF Core's conventions decide their columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models;

public class NzisDosageInstruction : ILocal, ISynchronizable
{
    public DateTime CreatedOn { get; set; } = DateTime.Now;
    
    [Key] public long Id { get; set; }

    public string? MessageId { get; set; }

    public string? SearchMessageId { get; set; }

    public string? NrnPrescription { get; set; }

    public int? Sequence { get; set; }

    public int? MedicationSequenceId { get; set; }

    public bool? AsNeeded { get; set; }

    public string? Route { get; set; }

    public decimal? DoseQuantityValue { get; set; }

    public string? DoseQuantityCode { get; set; }

    public int? Frequency { get; set; }

    public decimal? Period { get; set; }

    public string? PeriodUnit { get; set; }

    public decimal? BoundsDuration { get; set; }

    public string? BoundsDurationUnit { get; set; }

    public string? WhenToTake { get; set; }

    public int? OffsetWhenToTake { get; set; }

    public string? TextInstruction { get; set; }

    public string? MessageType { get; set; }

    public string? Interpretation { get; set; }

    public int? SequenceIndex { get; set; }
    
    public string? PharmacyId { get; set; }
    
    public string? SyncId { get; set; }
    
    public string? UpdatedFrom { get; set; }
    
    public bool IsDeleted { get; set; }
    
    public DateTime? UpdatedOn { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NzisDosageInstruction>(entity =>
        {
            entity.ToTable("NzisDosageInstruction");

            // Naming Id here with no further settings changes nothing, because the column keeps
            // the property name and its key status comes from the attribute.
            entity.Property(e => e.Id);
            entity.Property(e => e.AsNeeded).HasColumnName("asNeeded");
            // decimal(18, 2) keeps two decimal places, so a value such as 0.125 cannot be stored
            // exactly; the same applies to DoseQuantityValue and Period below.
            entity.Property(e => e.BoundsDuration)
                .HasColumnType("decimal(18, 2)")
                .HasColumnName("boundsDuration");
            entity.Property(e => e.BoundsDurationUnit).HasColumnName("boundsDurationUnit");
            entity.Property(e => e.DoseQuantityCode).HasColumnName("doseQuantityCode");
            entity.Property(e => e.DoseQuantityValue)
                .HasColumnType("decimal(18, 2)")
                .HasColumnName("doseQuantityValue");
            entity.Property(e => e.Frequency).HasColumnName("frequency");
            entity.Property(e => e.MedicationSequenceId).HasColumnName("medicationSequenceId");
            // The length limits (36 for messageId, 5 for messageType, 12 for nrnPrescription)
            // shape the column types; EF Core does not shorten longer strings, so they fail
            // wherever the database enforces the limit.
            entity.Property(e => e.MessageId).HasMaxLength(36).HasColumnName("messageId");
            entity.Property(e => e.MessageType).HasMaxLength(5).HasColumnName("messageType");
            entity.Property(e => e.NrnPrescription).HasMaxLength(12).HasColumnName("nrnPrescription");
            entity.Property(e => e.OffsetWhenToTake).HasColumnName("offsetWhenToTake");
            entity.Property(e => e.Period)
                .HasColumnType("decimal(18, 2)")
                .HasColumnName("period");
            entity.Property(e => e.PeriodUnit).HasColumnName("periodUnit");
            entity.Property(e => e.Route).HasColumnName("route");
            entity.Property(e => e.Sequence).HasColumnName("sequence");
            entity.Property(e => e.SequenceIndex).HasColumnName("sequenceIndex");
            entity.Property(e => e.TextInstruction).HasColumnName("textInstruction");
            entity.Property(e => e.WhenToTake).HasColumnName("whenToTake");
            entity.Property(e => e.Interpretation).HasColumnName("interpretation");
        });
    }
}
