/*
 * Maps rows of the NzisContents table to NzisContent objects through Entity Framework Core.
 * OnModelCreating renames most properties to camelCase columns and narrows selected types:
 * date-only dates, two-decimal numbers and length-capped identifiers. The class also takes part in
 * the ILocal and ISynchronizable contracts through PharmacyId, SyncId, UpdatedFrom, IsDeleted and
 * UpdatedOn. Those members and CreatedOn are not configured, so they map to columns of the same
 * name by convention. The mapping only takes effect if OnModelCreating is applied to the context's
 * model builder while the model is built.
 */
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models;

/// <summary>
/// The key comes only from the Key attribute on NcId, because the fluent configuration below
/// declares no HasKey.
/// </summary>
public class NzisContent : Interfaces.ILocal, Interfaces.ISynchronizable
{
    [System.ComponentModel.DataAnnotations.Key]
    public int NcId { get; set; }
    public string MessageId { get; set; }
    public string SearchMessageId { get; set; }
    public string MessageType { get; set; }
    public string NrnPrescription { get; set; }
    public string NrnDispense { get; set; }
    public string Lrn { get; set; }
    public string Status { get; set; }
    public DateTime? AuthoredOn { get; set; }
    public string Category { get; set; }
    public bool? IsProtocolBased { get; set; }
    public string ProtocolNumber { get; set; }
    public DateTime? ProtocolDate { get; set; }
    public string RhifNumber { get; set; }
    public string BasedOn { get; set; }
    public string DispensationType { get; set; }
    public int? AllowedRepeatsNumber { get; set; }
    public bool? IsFulfilled { get; set; }
    public string GroupIdentifier { get; set; }
    public string IdentifierType { get; set; }
    public string Identifier { get; set; }
    public DateTime? BirthDate { get; set; }
    public string Gender { get; set; }
    public decimal? Age { get; set; }
    public decimal? Weight { get; set; }
    public bool? IsPregnant { get; set; }
    public bool? IsBreastFeeding { get; set; }
    public string PrBookNumber { get; set; }
    public string GivenPatient { get; set; }
    public string MiddlePatient { get; set; }
    public string FamilyPatient { get; set; }
    public string Country { get; set; }
    public string City { get; set; }
    public string Line { get; set; }
    public string PostalCode { get; set; }
    public string Phone { get; set; }
    public string Email { get; set; }
    public string Pmi { get; set; }
    public string GivenMedical { get; set; }
    public string FamilyMedical { get; set; }
    public string Qualification { get; set; }
    public string PracticeNumber { get; set; }
    public string NhifNumber { get; set; }
    public string PhoneMedical { get; set; }
    public string EmailMedical { get; set; }
    public DateTime? FulfilDate { get; set; }
    public bool? IsInternationalFulfil { get; set; }
    public string Pphi { get; set; }
    public string RphaNumber { get; set; }
    public string PharmacyNumber { get; set; }
    public string PhonePharmacist { get; set; }
    public string EmailPharmacist { get; set; }
    public string IdentifierTypeReceiver { get; set; }
    public string IdentifierReceiver { get; set; }
    public string GivenReceiver { get; set; }
    public string FamilyReceiver { get; set; }
    public Guid? Aptproou1key { get; set; }
    public string LastDigitsNrn { get; set; }
    public bool? IsPatientReceiver { get; set; }
    public string DispenseGroupIdentifier { get; set; }
    public string PmiDeputy { get; set; }
    public int? Role { get; set; }
    public string PharmacyId { get; set; }
    /// <summary>
    /// SyncId has no initializer here, unlike Number, so a new instance holds null until something
    /// assigns it.
    /// </summary>
    public string SyncId { get; set; }

    public string UpdatedFrom { get; set; }
    public bool IsDeleted { get; set; }
    public DateTime? UpdatedOn { get; set; }
    public string NhifInsuranceNumber { get; set; }
    public string NrnPreValidation { get; set; }
    public string NrnValidation { get; set; }
    /// <summary>
    /// Set from the local clock when the object is constructed, not when it is saved; a row loaded
    /// from the database overwrites it with the stored value.
    /// </summary>
    public DateTime CreatedOn { get; set; } = System.DateTime.Now;

    /// <summary>
    /// Static and stateless: it only registers configuration on the given builder, so calling it
    /// twice for the same builder repeats the same settings.
    /// </summary>
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NzisContent>(entity =>
        {
            // The table name is given without a schema, so the model's default schema applies.
            entity.ToTable("NzisContents");

            // decimal(18, 2) keeps two fractional digits, so an age of 4.567 is not stored with
            // its third digit; Weight below uses the same type.
            entity.Property(e => e.Age)
                .HasColumnType("decimal(18, 2)")
                .HasColumnName("age");
            entity.Property(e => e.AllowedRepeatsNumber).HasColumnName("allowedRepeatsNumber");
            entity.Property(e => e.Aptproou1key).HasColumnName("aptproou1key");
            // The date column type drops the time of day, so 14:30 on a given day comes back as
            // midnight of that day. FulfilDate, BirthDate and ProtocolDate are mapped the same
            // way.
            entity.Property(e => e.AuthoredOn)
                .HasColumnType("date")
                .HasColumnName("authoredOn");
            entity.Property(e => e.BasedOn).HasColumnName("basedOn");
            entity.Property(e => e.BirthDate)
                .HasColumnType("date")
                .HasColumnName("birthDate");
            entity.Property(e => e.Category).HasColumnName("category");
            entity.Property(e => e.City).HasColumnName("city");
            entity.Property(e => e.Country).HasColumnName("country");
            entity.Property(e => e.DispensationType).HasColumnName("dispensationType");
            entity.Property(e => e.DispenseGroupIdentifier).HasColumnName("dispenseGroupIdentifier");
            entity.Property(e => e.Email).HasColumnName("email");
            entity.Property(e => e.EmailMedical).HasColumnName("emailMedical");
            entity.Property(e => e.EmailPharmacist).HasColumnName("emailPharmacist");
            entity.Property(e => e.FamilyMedical).HasColumnName("familyMedical");
            entity.Property(e => e.FamilyPatient).HasColumnName("familyPatient");
            entity.Property(e => e.FamilyReceiver).HasColumnName("familyReceiver");
            entity.Property(e => e.FulfilDate)
                .HasColumnType("date")
                .HasColumnName("fulfilDate");
            entity.Property(e => e.Gender).HasColumnName("gender");
            entity.Property(e => e.GivenMedical).HasColumnName("givenMedical");
            entity.Property(e => e.GivenPatient).HasColumnName("givenPatient");
            entity.Property(e => e.GivenReceiver).HasColumnName("givenReceiver");
            entity.Property(e => e.GroupIdentifier).HasColumnName("groupIdentifier");
            entity.Property(e => e.Identifier).HasColumnName("identifier");
            entity.Property(e => e.IdentifierReceiver).HasColumnName("identifierReceiver");
            entity.Property(e => e.IdentifierType).HasColumnName("identifierType");
            entity.Property(e => e.IdentifierTypeReceiver).HasColumnName("identifierTypeReceiver");
            entity.Property(e => e.IsBreastFeeding).HasColumnName("isBreastFeeding");
            entity.Property(e => e.IsFulfilled).HasColumnName("isFulfilled");
            entity.Property(e => e.IsInternationalFulfil).HasColumnName("isInternationalFulfil");
            // For a nullable bool with a database default, EF Core leaves a null value out of the
            // INSERT, so adding an entity with IsPatientReceiver null stores 1 (true). An explicit
            // false is sent and kept.
            entity.Property(e => e.IsPatientReceiver)
                .HasDefaultValueSql("((1))")
                .HasColumnName("isPatientReceiver");
            entity.Property(e => e.IsPregnant).HasColumnName("isPregnant");
            entity.Property(e => e.IsProtocolBased).HasColumnName("isProtocolBased");
            // A value longer than four characters exceeds the column length and the save fails.
            entity.Property(e => e.LastDigitsNrn)
                .HasMaxLength(4)
                .HasColumnName("lastDigitsNrn");
            entity.Property(e => e.Line).HasColumnName("line");
            entity.Property(e => e.Lrn).HasColumnName("lrn");
            // Caps the column at 36 characters. SearchMessageId has no such cap.
            entity.Property(e => e.MessageId)
                .HasMaxLength(36)
                .HasColumnName("messageId");
            entity.Property(e => e.MessageType).HasColumnName("messageType");
            entity.Property(e => e.MiddlePatient).HasColumnName("middlePatient");
            // The database generates ncID on insert. EF Core reads the new value back into NcId
            // after SaveChanges, so a value set before adding is not used.
            entity.Property(e => e.NcId)
                .ValueGeneratedOnAdd()
                .HasColumnName("ncID");
            entity.Property(e => e.NhifNumber).HasColumnName("nhifNumber");
            // NrnDispense and NrnPrescription share the same 12-character limit as
            // NrnPreValidation and NrnValidation below.
            entity.Property(e => e.NrnDispense)
                .HasMaxLength(12)
                .HasColumnName("nrnDispense");
            entity.Property(e => e.NrnPrescription)
                .HasMaxLength(12)
                .HasColumnName("nrnPrescription");
            entity.Property(e => e.PharmacyNumber).HasColumnName("pharmacyNumber");
            entity.Property(e => e.Phone).HasColumnName("phone");
            entity.Property(e => e.PhoneMedical).HasColumnName("phoneMedical");
            entity.Property(e => e.PhonePharmacist).HasColumnName("phonePharmacist");
            entity.Property(e => e.Pmi).HasColumnName("pmi");
            entity.Property(e => e.PostalCode).HasColumnName("postalCode");
            entity.Property(e => e.Pphi).HasColumnName("pphi");
            entity.Property(e => e.PrBookNumber).HasColumnName("prBookNumber");
            entity.Property(e => e.PracticeNumber).HasColumnName("practiceNumber");
            entity.Property(e => e.ProtocolDate)
                .HasColumnType("date")
                .HasColumnName("protocolDate");
            entity.Property(e => e.ProtocolNumber).HasColumnName("protocolNumber");
            entity.Property(e => e.Qualification).HasColumnName("qualification");
            entity.Property(e => e.RhifNumber).HasColumnName("rhifNumber");
            entity.Property(e => e.RphaNumber).HasColumnName("rphaNumber");
            entity.Property(e => e.Status).HasColumnName("status");
            // Unlike its neighbours, this column keeps the property's Pascal-case spelling.
            entity.Property(e => e.NhifInsuranceNumber).HasColumnName("NhifInsuranceNumber");
            entity.Property(e => e.Weight)
                .HasColumnType("decimal(18, 2)")
                .HasColumnName("weight");
            entity.Property(e => e.NrnPreValidation).HasMaxLength(12).HasColumnName("nrnPreValidation");
            entity.Property(e => e.NrnValidation).HasMaxLength(12).HasColumnName("nrnValidation");
        });
    }
}
