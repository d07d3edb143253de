using System;

using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models;

/// <summary>
/// Unlike the nomen tables, this model does not implement ISynchronizable and has no IsDeleted
/// flag; rows are identified only by MessageId.
/// </summary>
public class NzisRequest
{
    public string NrnPrescription { get; set; }

    /// <summary>
    /// ID of the lab referral order
    /// </summary>
    public string Lrn { get; set; }

    /// <summary>
    /// ID of the patient if the patient doesn’t have PMI
    /// </summary>
    public string Pmi { get; set; }

    /// <summary>
    /// ID of the patient if the patient has EGN
    /// </summary>
    public string PersonalId { get; set; }

    /// <summary>
    /// ID of the patient if the patient has LNCH
    /// </summary>
    public string PersonalForeignerId { get; set; }

    /// <summary>
    /// ID of the patient if the patient has NHIF number
    /// </summary>
    public string Ssn { get; set; }

    /// <summary>
    /// ID of the patient if the patient has passport
    /// </summary>
    public string PassportNumber { get; set; }

    /// <summary>
    /// ID of the patient if the patient doesn’t have any of the previously mentioned IDs
    /// </summary>
    public string OtherIdentifier { get; set; }

    /// <summary>
    /// ID of the patient if the patient’s age is under 5
    /// </summary>
    public string NewbornIdentifier { get; set; }

    public DateTime? BirthDate { get; set; }

    public string GivenName { get; set; }

    public string MiddleName { get; set; }

    public string FamilyName { get; set; }

    /// <summary>
    /// Not nullable, so a request saved without setting it stores 0.
    /// </summary>
    public int Status { get; set; }

    public string MessageId { get; set; }

    public string MessageType { get; set; }

    public DateTime? AuthoredOn { get; set; }

    public string Error { get; set; }

    public string RejectReason { get; set; }

    public DateTime? RequestCreatedOn { get; set; }

    public string RequestAuthorId { get; set; }

    public string? Xml { get; set; }

    public string? NrnDispense { get; set; }

    public string? NrnProtocol { get; set; }

    public string? PharmacistIdentifier { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NzisRequest>(entity =>
        {
            entity.ToTable("NzisRequests");

            // String keys get no generated value, so MessageId must be set before saving; a second
            // request with the same id fails on insert.
            entity.HasKey(e => e.MessageId);

            entity.Property(e => e.MessageId)
                .HasMaxLength(36)
                .HasColumnName("messageId");

            // No column type is given, so BirthDate and AuthoredOn use the provider's default
            // datetime2 rather than the datetime used in the nomen tables.
            entity.Property(e => e.BirthDate)
                .HasColumnName("birthDate");

            entity.Property(e => e.Error)
                .HasColumnName("error");

            entity.Property(e => e.FamilyName)
                .HasMaxLength(255)
                .HasColumnName("familyName");

            entity.Property(e => e.GivenName)
                .HasMaxLength(255)
                .HasColumnName("givenName");

            entity.Property(e => e.Lrn)
                .HasMaxLength(36)
                .HasColumnName("lrn");

            // Saving with a null MessageType fails.
            entity.Property(e => e.MessageType)
                .IsRequired()
                .HasMaxLength(255)
                .HasColumnName("messageType");

            entity.Property(e => e.MiddleName)
                .HasMaxLength(255)
                .HasColumnName("middleName");

            entity.Property(e => e.NrnPrescription)
                .HasMaxLength(12)
                .HasColumnName("nrnPrescription");

            entity.Property(e => e.OtherIdentifier)
                .HasMaxLength(255)
                .HasColumnName("otherIdentifier");

            entity.Property(e => e.NewbornIdentifier)
                .HasMaxLength(255)
                .HasColumnName("newbornIdentifier");

            entity.Property(e => e.PassportNumber)
                .HasMaxLength(255)
                .HasColumnName("passportNumber");

            entity.Property(e => e.PersonalForeignerId)
                .HasMaxLength(10)
                .HasColumnName("personalForeignerId");

            // PersonalId, PersonalForeignerId and Pmi are limited to 10 characters; SQL Server
            // rejects longer values on save instead of truncating them.
            entity.Property(e => e.PersonalId)
                .HasMaxLength(10)
                .HasColumnName("personalId");

            entity.Property(e => e.Pmi)
                .HasMaxLength(10)
                .HasColumnName("pmi");

            entity.Property(e => e.Ssn)
                .HasMaxLength(255)
                .HasColumnName("ssn");

            entity.Property(e => e.AuthoredOn)
                .HasColumnName("authoredOn");

            entity.Property(e => e.Status)
                .HasColumnName("status");

            // The column name equals the property name, so this keeps the default; these two
            // columns, like Xml and NrnDispense, are not camelCase.
            entity.Property(e => e.NrnProtocol)
                .HasColumnName("NrnProtocol");

            entity.Property(e => e.PharmacistIdentifier)
                .HasColumnName("PharmacistIdentifier");
        });

    }
}
