/*
 * Holds one NHIF electronic protocol as read from a message: the person it concerns, protocol and
 * prescription numbers, its dates and validity, and the requesting doctor's details, alongside the
 * sync fields shared by the other Nhif models. OnModelCreating maps it to NhifEProtocols, names
 * each column explicitly and marks MessageId, MessageType and IdentifierType as required.
 */
namespace Qualedor.Database.Models;
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;

public class NhifEProtocol : ILocal, ISynchronizable
{
    /// <summary>
    /// Unlike the sibling models, no ValueGeneratedOnAdd is set here, but by EF Core convention a
    /// single long key is still generated by the database on insert.
    /// </summary>
    [Key]
    public long Id { get; set; }
    public string MessageId { get; set; }

    public string MessageType { get; set; }

    /// <summary>
    /// IdentifierType is an int here while the other Nhif models hold it as a string, so values
    /// moved between them need conversion.
    /// </summary>
    public int IdentifierType { get; set; }

    public string Identifier { get; set; }

    public string GivenName { get; set; }

    public string MiddleName { get; set; }

    public string FamilyName { get; set; }

    public string NrnProtocol { get; set; }

    public string NrnPrescription { get; set; }

    /// <summary>
    /// RequestDate and both protocol dates are nullable columns that may be null independently;
    /// this mapping enforces no order between start and end.
    /// </summary>
    public DateTime? RequestDate { get; set; }

    public string Status { get; set; }

    public DateTime? ProtocolStartDate { get; set; }

    public DateTime? ProtocolEndDate { get; set; }

    /// <summary>
    /// ValidityPeriod is a non-nullable int, so an unset value is stored as 0 rather than null.
    /// </summary>
    public int ValidityPeriod { get; set; }

    public string Mkb { get; set; }

    public string Notes { get; set; }

    public string ProtocolType { get; set; }

    public string Requirement { get; set; }

    public string AmbSheetNrn { get; set; }

    public string NhifId { get; set; }

    public string CommunicationMechanism { get; set; }

    public string ContactDetail { get; set; }

    public string DecisionDoc { get; set; }

    public string RelatedProtocol { get; set; }

    public string RequesterMPmi { get; set; }

    public string RequesterMPmiDeputy { get; set; }

    public string RequesterMRole { get; set; }

    public string RequesterMPracticeNumber { get; set; }

    public string RequesterMNhifNumber { get; set; }

    public string RequesterMNhifSpeciality { get; set; }

    public string PharmacyId { get; set; }

    public string UpdatedFrom { get; set; }

    /// <summary>
    /// SyncId is a fresh Guid string per instance, and CreatedOn takes local time from DateTime.Now
    /// rather than UTC.
    /// </summary>
    public string SyncId { get; set; } = Guid.NewGuid().ToString();

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public bool IsDeleted { get; set; }

    public DateTime? UpdatedOn { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NhifEProtocol>(entity =>
        {
            entity.ToTable("NhifEProtocols");

            entity.HasKey(x => x.Id);

            // MessageId allows up to 50 characters here, wider than the 36 used by the other Nhif
            // models, and MessageType allows up to 10.
            entity.Property(e => e.MessageId)
                .IsRequired()
                .HasMaxLength(50)
                .HasColumnName("MessageId");
            entity.Property(e => e.MessageType)
                .IsRequired()
                .HasMaxLength(10)
                .HasColumnName("MessageType");
            entity.Property(e => e.IdentifierType)
                .IsRequired()
                .HasMaxLength(10)
                .HasColumnName("identifierType");
            // The remaining properties only rename columns; strings left otherwise unconfigured
            // stay nullable and unbounded under EF Core defaults.
            entity.Property(e => e.Identifier)
                .HasColumnName("identifier");
            entity.Property(e => e.GivenName)
                .HasColumnName("givenName");
            entity.Property(e => e.MiddleName)
                .HasColumnName("middleName");
            entity.Property(e => e.FamilyName)
                .HasColumnName("familyName");
            entity.Property(e => e.NrnProtocol)
                .HasColumnName("nrnProtocol");
            // Column names mix casing, for example NrnPrescription and Mkb start with a capital
            // while nrnProtocol does not, so raw SQL should copy them exactly as written here.
            entity.Property(e => e.NrnPrescription)
                .HasColumnName("NrnPrescription");
            entity.Property(e => e.RequestDate)
                .HasColumnName("requestDate");
            entity.Property(e => e.Status)
                .HasColumnName("Status");
            entity.Property(e => e.ProtocolStartDate)
                .HasColumnName("protocolStartDate");
            entity.Property(e => e.ProtocolEndDate)
                .HasColumnName("protocolEndDate");
            entity.Property(e => e.ValidityPeriod)
                .HasColumnName("validityPeriod");
            entity.Property(e => e.Mkb)
                .HasColumnName("Mkb");
            entity.Property(e => e.Notes)
                .HasColumnName("notes");
            entity.Property(e => e.ProtocolType)
                .HasColumnName("protocolType");
            entity.Property(e => e.Requirement)
                .HasColumnName("requirement");
            entity.Property(e => e.AmbSheetNrn)
                .HasColumnName("ambSheetNrn");
            entity.Property(e => e.NhifId)
                .HasColumnName("nhifId");
            entity.Property(e => e.CommunicationMechanism)
                .HasColumnName("communicationMechanism");
            entity.Property(e => e.ContactDetail)
                .HasColumnName("contactDetail");
            entity.Property(e => e.DecisionDoc)
                .HasColumnName("decisionDoc");
            entity.Property(e => e.RelatedProtocol)
                .HasColumnName("relatedProtocol");
            entity.Property(e => e.RequesterMPmi)
                .HasColumnName("requesterMPmi");
            entity.Property(e => e.RequesterMPmiDeputy)
                .HasColumnName("requesterMPmiDeputy");
            entity.Property(e => e.RequesterMRole)
                .HasColumnName("requesterMRole");
            entity.Property(e => e.RequesterMPracticeNumber)
                .HasColumnName("requesterMPracticeNumber");
            entity.Property(e => e.RequesterMNhifNumber)
                .HasColumnName("requesterMNhifNumber");
            entity.Property(e => e.RequesterMNhifSpeciality)
                .HasColumnName("requesterMNhifSpeciality");
        });
    }
}
