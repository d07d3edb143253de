namespace Qualedor.Database.Models;

using System;
using Microsoft.EntityFrameworkCore;

/// <summary>
/// Dispense information from MedicationDispense (MessageType="200")
/// </summary>
public class NzisDispense
{
    public long Id { get; set; }

    /// <summary>
    /// Local time taken when the object is constructed; EF replaces it with the stored value when a
    /// row is loaded.
    /// </summary>
    public DateTime? CreateDate { get; set; } = DateTime.Now;
    
    public string? MessageId { get; set; }
    
    public string? SearchMessageId { get; set; }

    /// <summary>
    /// NRN of the prescription this dispense fulfills
    /// </summary>
    public string? NrnPrescription { get; set; }

    /// <summary>
    /// NRN of this dispense record
    /// </summary>
    public string? NrnDispense { get; set; }

    /// <summary>
    /// Date when dispense fulfilled
    /// </summary>
    public DateTime? FullfilmentDate { get; set; }

    /// <summary>
    /// Flag for international prescription dispense
    /// </summary>
    public bool? IsInternationalFulfil { get; set; }

    /// <summary>
    /// Groups dispense lines
    /// </summary>
    public string? GroupIdentifier { get; set; }

    /// <summary>
    /// Ordinal to distinguish lines in the same group
    /// Required in MedicationDispense flow
    /// </summary>
    public int SequenceId { get; set; }

    /// <summary>
    /// INN identifier of dispensed medication
    /// </summary>
    public string? MedicationIdentifier { get; set; }

    /// <summary>
    /// Dispensed quantity (in form volume if quantity by form)
    /// </summary>
    public decimal QuantityDispense { get; set; }

    /// <summary>
    /// True if quantity is expressed by form volume, false if by medication
    /// Required for MedicationDispense flow
    /// </summary>
    public bool? IsQtyByForm { get; set; }
    
    /// <summary>
    /// Nullable here, unlike the other models, so a filter on IsDeleted == false leaves out rows
    /// where it is null.
    /// </summary>
    public bool? IsDeleted { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NzisDispense>(entity =>
        {
            // The schema is named explicitly here; the other tables use the model's default
            // schema.
            entity.ToTable("NzisDispense", schema: "dbo");

            // A long property named Id is the key by convention, so no HasKey call is needed.
            entity.Property(e => e.Id).HasColumnName("ID");
            entity.Property(e => e.CreateDate).HasColumnName("createDate");
            entity.Property(e => e.MessageId).HasColumnName("MessageId");
            entity.Property(e => e.SearchMessageId).HasColumnName("SearchMessageId");
            entity.Property(e => e.NrnPrescription).HasColumnName("NrnPrescription");
            entity.Property(e => e.NrnDispense).HasColumnName("NrnDispense");
            entity.Property(e => e.FullfilmentDate).HasColumnName("FullfilmentDate");
            entity.Property(e => e.IsInternationalFulfil).HasColumnName("IsInternationalFulfil");
            entity.Property(e => e.IsDeleted).HasColumnName("isDeleted");
            entity.Property(e => e.GroupIdentifier).HasColumnName("GroupIdentifier");
            // Non-nullable, so an unset value is saved as 0 rather than null.
            entity.Property(e => e.SequenceId).HasColumnName("SequenceId");
            entity.Property(e => e.MedicationIdentifier).HasColumnName("MedicationIdentifier");
            // No column type is given, so the provider's default decimal precision and scale
            // apply.
            entity.Property(e => e.QuantityDispense).HasColumnName("QuantityDispense");
            entity.Property(e => e.IsQtyByForm).HasColumnName("IsQtyByForm");
        });
    }
}
