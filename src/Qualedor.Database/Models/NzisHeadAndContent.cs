/*
 * Records one message as a single row. The row holds the sender and recipient with their ids, the
 * message id and type, and the prescription and dispense NRNs. It also holds a person's
 * identifier, name parts and birth date, status and rejection details, pharmacy contact data and
 * fault details, together with the ILocal and ISynchronizable bookkeeping fields. OnModelCreating,
 * which must run during model building, maps the class to the NzisHeadAndContent table with NhcId
 * as a database-generated key, and marks the sender, recipient and message identity columns as
 * required. Identifier, SearchMessageId, IsDeleted, PharmacyId, SyncId, UpdatedFrom and UpdatedOn
 * get no explicit column name, so they follow EF Core's naming conventions.
 */
using System;
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models;

public class NzisHeadAndContent : ILocal, ISynchronizable
{
    /// <summary>
    /// Set from the local clock when the object is built; unlike in the other two synchronizable
    /// models, it is mapped here, to the createdon column.
    /// </summary>
    public DateTime CreatedOn { get; set; } = DateTime.Now;

    /// <summary>
    /// Stays 0 on a new object; because of ValueGeneratedOnAdd, the database assigns the value on
    /// insert and EF Core writes it back into this property.
    /// </summary>
    public int NhcId { get; set; }
    
    /// <summary>
    /// Sender of the message. RPHA NUMBER of sender
    /// </summary>
    public string? Sender { get; set; }

    /// <summary>
    /// The ID of sender - RPHA or GP or Hospital
    /// </summary>
    public string? SenderId { get; set; }

    /// <summary>
    /// Recipient of the message.
    /// </summary>
    public string? Recipient { get; set; }

    public string? Recipientid { get; set; }

    /// <summary>
    /// Message ID of the sent Prescription, Dispense, Transfer, etc.
    /// </summary>
    public string? MessageId { get; set; }

    /// <summary>
    /// Type of the Message- Prescription, Review, ConsentChange, Display, etc.
    /// Check D1 – Message Report
    /// </summary>
    public string? Messagetype { get; set; }

    /// <summary>
    /// NRN - Nation Reference Number
    /// </summary>
    public string? NrnPrescription { get; set; }

    public string? Lrn { get; set; }

    public string? Pmi { get; set; }

    public string? Identifiertype { get; set; }

    public string? Identifier { get; set; }

    public DateTime? Birthdate { get; set; }

    public string? Given { get; set; }

    public string? Middle { get; set; }

    public string? Family { get; set; }

    public string? NrnDispense { get; set; }

    public string? Status { get; set; }

    public string? RejectReason { get; set; }

    public string? Pphi { get; set; }

    public string? RphaNumber { get; set; }

    public string? PharmacyNumber { get; set; }

    public string? Phone { get; set; }

    public string? Email { get; set; }

    public string? Type { get; set; }

    public string? Reason { get; set; }

    public string? Description { get; set; }

    public string? FaultyAttribute { get; set; }

    public string? Category { get; set; }

    /// <summary>
    /// DateOnly carries a calendar date with no time part, unlike Birthdate, which is a DateTime.
    /// </summary>
    public DateOnly? AuthoredOn { get; set; }

    public string? StatusReason { get; set; }
    
    public string? SearchMessageId { get; set; }
    
    public bool IsDeleted { get; set; }
    
    public string? PharmacyId { get; set; }
    
    public string? SyncId { get; set; }
    
    public string? UpdatedFrom { get; set; }
    
    public DateTime? UpdatedOn { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NzisHeadAndContent>(entity =>
        {
            entity.ToTable("NzisHeadAndContent");

            entity.HasKey(e => e.NhcId);

            entity.Property(e => e.AuthoredOn).HasColumnName("authoredOn");
            entity.Property(e => e.Birthdate).HasColumnName("birthdate");
            entity.Property(e => e.Category).HasColumnName("category");
            entity.Property(e => e.CreatedOn).HasColumnName("createdon");
            entity.Property(e => e.Description).HasColumnName("description");
            entity.Property(e => e.Email).HasColumnName("email");
            entity.Property(e => e.Family).HasColumnName("family");
            entity.Property(e => e.FaultyAttribute).HasColumnName("faultyAttribute");
            entity.Property(e => e.Given).HasColumnName("given");
            entity.Property(e => e.Identifiertype).HasColumnName("identifiertype");
            entity.Property(e => e.Lrn).HasColumnName("lrn");
            // IsRequired makes messageId non-nullable in the model despite the string? type, so a
            // null value is rejected when the row is saved; the same holds for messagetype,
            // recipient, recipientid, sender and senderID.
            entity.Property(e => e.MessageId)
                .IsRequired()
                .HasMaxLength(36)
                .HasColumnName("messageId");
            entity.Property(e => e.Messagetype)
                .IsRequired()
                .HasColumnName("messagetype");
            entity.Property(e => e.Middle).HasColumnName("middle");
            entity.Property(e => e.NhcId)
                .ValueGeneratedOnAdd()
                .HasColumnName("nhcID");
            entity.Property(e => e.NrnDispense).HasColumnName("nrnDispense");
            // nrnPrescription is limited to 12 characters, the same limit NzisDosageInstruction
            // sets for its prescription NRN.
            entity.Property(e => e.NrnPrescription)
                .HasMaxLength(12)
                .HasColumnName("nrnPrescription");
            entity.Property(e => e.PharmacyNumber).HasColumnName("pharmacyNumber");
            entity.Property(e => e.Phone).HasColumnName("phone");
            entity.Property(e => e.Pmi).HasColumnName("pmi");
            entity.Property(e => e.Pphi).HasColumnName("pphi");
            entity.Property(e => e.Reason).HasColumnName("reason");
            entity.Property(e => e.Recipient)
                .IsRequired()
                .HasColumnName("recipient");
            entity.Property(e => e.Recipientid)
                .IsRequired()
                .HasColumnName("recipientid");
            entity.Property(e => e.RejectReason).HasColumnName("rejectReason");
            entity.Property(e => e.RphaNumber).HasColumnName("rphaNumber");
            entity.Property(e => e.Sender)
                .IsRequired()
                .HasColumnName("sender");
            entity.Property(e => e.SenderId)
                .IsRequired()
                .HasColumnName("senderID");
            entity.Property(e => e.Status).HasColumnName("status");
            entity.Property(e => e.StatusReason).HasColumnName("statusReason");
            entity.Property(e => e.Type).HasColumnName("type");
        });
    }
}
