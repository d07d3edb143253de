/*
 * Holds one medication row as an EF Core entity and configures how it is stored in the
 * NzisMedication table. The static OnModelCreating sets the key, renames most properties to
 * camel-case columns, and fixes the decimal, money and text column types. Properties it leaves
 * out, such as PharmacyId, SyncId, MedicationId and UpdatedOn, keep EF Core's conventional column
 * names and types.
 */
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;
using System;

namespace Qualedor.Database.Models;

public class NzisMedication : ILocal, ISynchronizable
{
    /// <summary>
    /// NmId does not match EF Core's Id naming convention, so OnModelCreating has to declare it as
    /// the key explicitly.
    /// </summary>
    public int NmId { get; set; }

    public string NrnPrescription { get; set; }

    public string NrnDispense { get; set; }

    public string MessageId { get; set; }

    public string GroupIdentifier { get; set; }

    public int? SequenceId { get; set; }

    public string MedicationCode { get; set; }

    public string Form { get; set; }

    public string Priority { get; set; }

    public string Mkb { get; set; }

    public string NhifCode { get; set; }

    public decimal? QuantityValue { get; set; }

    public decimal? RemainingValue { get; set; }

    public decimal? QuantityDispensed { get; set; }

    public bool? IsDispensed { get; set; }

    public bool? IsSubstitutionAllowed { get; set; }

    public int? Sequence { get; set; }

    public bool? AsNeeded { get; set; }

    public string Route { get; set; }

    public decimal? DoseQuantityValue { get; set; }

    public int? Frequency { get; set; }

    public decimal? Period { get; set; }

    public string PeriodUnit { get; set; }

    public decimal? BoundsDuration { get; set; }

    public string BoundsDurationUnit { get; set; }

    public string TextInstruction { get; set; }

    public string VerificationCode { get; set; }

    public string VerificationPc { get; set; }

    public string VerificationNtin { get; set; }

    public string VerificationSerial { get; set; }

    public string VerificationBatch { get; set; }

    public DateTime? VerificationExpDate { get; set; }

    public DateTime? WhenPrepared { get; set; }

    public DateTime? WhenHandedOver { get; set; }

    public decimal? PaidByPatient { get; set; }

    public decimal? PaidByNhif { get; set; }

    public bool? WasSubstituted { get; set; }

    public string SubstitutionType { get; set; }

    public string SubstitutionReason { get; set; }

    public string MessageType { get; set; }

    public bool? IsQuantityByForm { get; set; }

    public string Note { get; set; }

    public string DoseQuantityCode { get; set; }

    public string Supplements { get; set; }

    public int? DispensedSequenceId { get; set; }

    public string DispensedMedicationCode { get; set; }

    public decimal? DispensedQuantityValue { get; set; }

    public bool? DispensedIsQuantityByForm { get; set; }

    public decimal? OriginalQuantityValue { get; set; }

    /// <summary>
    /// The initializer sets local time when the object is built. Because that value is not the CLR
    /// default, EF Core sends it on insert, and the getdate() database default only fills rows that
    /// are written without it.
    /// </summary>
    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public string SearchMessageId { get; set; }

    /// <summary>
    /// This is non-nullable, so a new row starts as false; unlike the bool? flags above, it can
    /// never be NULL.
    /// </summary>
    public bool IsDeleted { get; set; }

    public string PharmacyId { get; set; }

    /// <summary>
    /// This starts as null, whereas NzisMedicationVerificationPacks fills its SyncId with a new
    /// GUID string on construction.
    /// </summary>
    public string SyncId { get; set; }

    public string UpdatedFrom { get; set; }

    public int? PrescrDays { get; set; }

    public int? TotalAmount { get; set; }

    public decimal? SumOfDispensedQty { get; set; }

    /// <summary>
    /// MedicationId has no mapping entry, so EF Core names the column MedicationId and, on SQL
    /// Server, makes it a nullable uniqueidentifier.
    /// </summary>
    public Guid? MedicationId { get; set; }
    public DateTime? UpdatedOn { get; set; }

    /// <summary>
    /// Builds the mapping on the given ModelBuilder. Calling it again reconfigures the same entity
    /// rather than adding a second one.
    /// </summary>
    public static void OnModelCreating(ModelBuilder modelBuilder)
	{
	    modelBuilder.Entity<NzisMedication>(entity =>
        {
            entity.HasKey(e => e.NmId);

            // No schema is given, so the table goes into the model's default schema, unlike
            // NzisMedForm, which names dbo.
            entity.ToTable("NzisMedication");

            entity.Property(e => e.AsNeeded).HasColumnName("asNeeded");
            entity.Property(e => e.BoundsDuration)
                .HasColumnType("decimal(18, 2)")
                .HasColumnName("boundsDuration");
            entity.Property(e => e.BoundsDurationUnit).HasColumnName("boundsDurationUnit");
            entity.Property(e => e.CreatedOn).HasDefaultValueSql("(getdate())");
            // Only the type is set, so the column keeps the property name DispensedQuantityValue.
            // With two decimal places, a value such as 3.456 loses its extra digit when stored.
            entity.Property(e => e.DispensedQuantityValue).HasColumnType("decimal(18, 2)");
            entity.Property(e => e.DoseQuantityCode).HasColumnName("doseQuantityCode");
            entity.Property(e => e.DoseQuantityValue)
                .HasColumnType("decimal(18, 2)")
                .HasColumnName("doseQuantityValue");
            entity.Property(e => e.Form).HasColumnName("form");
            entity.Property(e => e.Frequency).HasColumnName("frequency");
            entity.Property(e => e.GroupIdentifier).HasColumnName("groupIdentifier");
            entity.Property(e => e.IsDispensed).HasColumnName("isDispensed");
            entity.Property(e => e.IsQuantityByForm).HasColumnName("isQuantityByForm");
            entity.Property(e => e.IsSubstitutionAllowed).HasColumnName("isSubstitutionAllowed");

            entity.Property(e => e.MedicationCode).HasColumnName("medicationCode");
            // HasMaxLength shapes the column and the parameter size only. EF Core does not check
            // the length before saving, so a longer value fails at the database.
            entity.Property(e => e.MessageId)
                .HasMaxLength(36)
                .HasColumnName("messageId");
            entity.Property(e => e.MessageType)
                .HasMaxLength(10)
                .HasColumnName("messageType");
            entity.Property(e => e.Mkb).HasColumnName("mkb");
            entity.Property(e => e.NhifCode).HasColumnName("nhifCode");
            // The database generates this value on insert. Leave NmId at 0 on a new entity, and EF
            // Core reads the assigned value back into it after SaveChanges.
            entity.Property(e => e.NmId)
                .ValueGeneratedOnAdd()
                .HasColumnName("nmID");
            entity.Property(e => e.Note).HasColumnName("note");
            entity.Property(e => e.NrnDispense)
                .HasMaxLength(12)
                .HasColumnName("nrnDispense");
            entity.Property(e => e.NrnPrescription)
                .HasMaxLength(12)
                .HasColumnName("nrnPrescription");
            entity.Property(e => e.OriginalQuantityValue)
                .HasColumnType("decimal(18, 2)")
                .HasColumnName("originalQuantityValue");
            // The SQL Server money type keeps four decimal places, so these two amounts hold finer
            // values than the decimal(18, 2) quantities.
            entity.Property(e => e.PaidByNhif)
                .HasColumnType("money")
                .HasColumnName("paidByNhif");
            entity.Property(e => e.PaidByPatient)
                .HasColumnType("money")
                .HasColumnName("paidByPatient");
            // Scale 0 means Period holds whole numbers only, even though the property is a
            // decimal; a value such as 1.5 does not come back unchanged.
            entity.Property(e => e.Period)
                .HasColumnType("numeric(18, 0)")
                .HasColumnName("period");
            entity.Property(e => e.PeriodUnit).HasColumnName("periodUnit");
            entity.Property(e => e.Priority).HasColumnName("priority");
            // Precision 13 leaves 11 digits before the point, so the largest storable value is
            // 99999999999.99. That is fewer integer digits than the 16 allowed by the decimal(18,
            // 2) columns.
            entity.Property(e => e.QuantityDispensed)
                .HasColumnType("decimal(13, 2)")
                .HasColumnName("quantityDispensed");
            entity.Property(e => e.QuantityValue)
                .HasColumnType("decimal(18, 2)")
                .HasColumnName("quantityValue");
            entity.Property(e => e.RemainingValue)
                .HasColumnType("decimal(18, 2)")
                .HasColumnName("remainingValue");
            // The column name matches the property exactly; the call only makes that explicit next
            // to the type.
            entity.Property(e => e.SumOfDispensedQty)
                .HasColumnType("decimal(18, 2)")
                .HasColumnName("SumOfDispensedQty");
            entity.Property(e => e.Route).HasColumnName("route");
            entity.Property(e => e.Sequence).HasColumnName("sequence");
            entity.Property(e => e.SequenceId).HasColumnName("sequenceID");
            entity.Property(e => e.SubstitutionReason)
                .HasColumnType("text")
                .HasColumnName("substitutionReason");
            entity.Property(e => e.SubstitutionType).HasColumnName("substitutionType");
            entity.Property(e => e.TextInstruction)
                .HasColumnType("text")
                .HasColumnName("textInstruction");
            entity.Property(e => e.VerificationBatch).HasColumnName("verificationBatch");
            entity.Property(e => e.VerificationCode).HasColumnName("verificationCode");
            entity.Property(e => e.VerificationExpDate).HasColumnName("verificationExpDate");
            entity.Property(e => e.VerificationNtin).HasColumnName("verificationNTIN");
            entity.Property(e => e.VerificationPc).HasColumnName("verificationPC");
            entity.Property(e => e.VerificationSerial).HasColumnName("verificationSerial");
            entity.Property(e => e.WasSubstituted).HasColumnName("wasSubstituted");
            entity.Property(e => e.WhenHandedOver).HasColumnName("whenHandedOver");
            entity.Property(e => e.WhenPrepared).HasColumnName("whenPrepared");
        });
	}
}
