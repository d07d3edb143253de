/*
 * Defines the EF Core context used for both a pharmacy's database and the central module's. It
 * inherits the ASP.NET Core Identity schema for ApplicationUser and adds every domain model.
 * OnModelCreating first lets the Identity base map its tables, then passes the same ModelBuilder
 * to each model's static OnModelCreating so each mapping lives with its model, and finally
 * registers the remaining types by convention alone. EF Core builds the model from this method the
 * first time a context needs it, so schema creation and every query depend on it.
 */
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Qualedor.Database.Models;

namespace Qualedor.Database;

/// <summary>
/// The database of a pharmacy or of the central module: every model, mapped by its own OnModelCreating
/// </summary>
public class QualedorDbContext : IdentityDbContext<ApplicationUser>
{
    /// <summary>
    /// Takes non-generic DbContextOptions, so the provider is chosen entirely by the caller; the
    /// example passes SQLite options built on an already open connection.
    /// </summary>
    public QualedorDbContext(DbContextOptions options) : base(options)
    {
    }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // The base call must come first because it maps the Identity tables for ApplicationUser.
        // The calls below run afterwards on the same builder, so any of them touching those types
        // would override the Identity mapping rather than be overwritten by it.
        base.OnModelCreating(modelBuilder);

        // Each static OnModelCreating adds one model's mapping to the shared builder. The calls
        // run in this order, and when two of them configure the same entity, the later call wins
        // for any setting both change. A model absent from this list and from the Entity calls
        // below is only in the schema if another mapped type refers to it.
        Account.OnModelCreating(modelBuilder);
        ArticleGroup.OnModelCreating(modelBuilder);
        ArticleGroupList.OnModelCreating(modelBuilder);
        Avansi.OnModelCreating(modelBuilder);
        Chngpri.OnModelCreating(modelBuilder);
        Contrag.OnModelCreating(modelBuilder);
        Deldrugper.OnModelCreating(modelBuilder);
        DisLimPer.OnModelCreating(modelBuilder);
        Diseasesperiod.OnModelCreating(modelBuilder);
        Disrecknij.OnModelCreating(modelBuilder);
        Drug.OnModelCreating(modelBuilder);
        Drugsdisease.OnModelCreating(modelBuilder);
        Drugsprescper.OnModelCreating(modelBuilder);
        Foreigner.OnModelCreating(modelBuilder);
        In1.OnModelCreating(modelBuilder);
        In2.OnModelCreating(modelBuilder);
        Inf.OnModelCreating(modelBuilder);
        Kolpor.OnModelCreating(modelBuilder);
        Kzpgroup.OnModelCreating(modelBuilder);
        List1.OnModelCreating(modelBuilder);
        List2.OnModelCreating(modelBuilder);
        Match.OnModelCreating(modelBuilder);
        Max3posper.OnModelCreating(modelBuilder);
        Measurement.OnModelCreating(modelBuilder);
        MigrationHistory.OnModelCreating(modelBuilder);
        Name.OnModelCreating(modelBuilder);
        NewRecASS.OnModelCreating(modelBuilder);
        NewRecMUA.OnModelCreating(modelBuilder);
        NhifContent.OnModelCreating(modelBuilder);
        NhifDiagnosis.OnModelCreating(modelBuilder);
        NhifEProtocol.OnModelCreating(modelBuilder);
        NhifEProtocolError.OnModelCreating(modelBuilder);
        NhifMedication.OnModelCreating(modelBuilder);
        NhifReport.OnModelCreating(modelBuilder);
        Number.OnModelCreating(modelBuilder);
        NzisContent.OnModelCreating(modelBuilder);
        NzisCountry.OnModelCreating(modelBuilder);
        NzisDispense.OnModelCreating(modelBuilder);
        NzisDoctorSpecial.OnModelCreating(modelBuilder);
        NzisDosageInstruction.OnModelCreating(modelBuilder);
        NzisHeadAndContent.OnModelCreating(modelBuilder);
        NzisMedForm.OnModelCreating(modelBuilder);
        NzisMedication.OnModelCreating(modelBuilder);
        NzisMedicationVerificationPacks.OnModelCreating(modelBuilder);
        NzisMeta.OnModelCreating(modelBuilder);
        NzisNomen.OnModelCreating(modelBuilder);
        NzisNomenChange.OnModelCreating(modelBuilder);
        NzisRequest.OnModelCreating(modelBuilder);
        NzisRequestStatus.OnModelCreating(modelBuilder);
        NzisWarning.OnModelCreating(modelBuilder);
        Nzokpricereimbh.OnModelCreating(modelBuilder);
        Otkazpor.OnModelCreating(modelBuilder);
        Out1.OnModelCreating(modelBuilder);
        Out2.OnModelCreating(modelBuilder);
        Period.OnModelCreating(modelBuilder);
        Practper.OnModelCreating(modelBuilder);
        PraktikiLekari.OnModelCreating(modelBuilder);
        Price.OnModelCreating(modelBuilder);
        Proizv.OnModelCreating(modelBuilder);
        Promo.OnModelCreating(modelBuilder);
        Promotion.OnModelCreating(modelBuilder);
        PromotionArticle.OnModelCreating(modelBuilder);
        PromotionInf.OnModelCreating(modelBuilder);
        Protend.OnModelCreating(modelBuilder);
        Recknij.OnModelCreating(modelBuilder);
        Saminarecper.OnModelCreating(modelBuilder);
        SespaPlsName.OnModelCreating(modelBuilder);
        SespaTrn.OnModelCreating(modelBuilder);
        Submeasurement.OnModelCreating(modelBuilder);
        SyncRequest.OnModelCreating(modelBuilder);
        Template.OnModelCreating(modelBuilder);
        TypeVipCard.OnModelCreating(modelBuilder);
        TypeVipCardsOtst.OnModelCreating(modelBuilder);
        UserPharmacy.OnModelCreating(modelBuilder);
        Values1.OnModelCreating(modelBuilder);
        Vazrastper.OnModelCreating(modelBuilder);
        Workplace.OnModelCreating(modelBuilder);
        Zabel.OnModelCreating(modelBuilder);
        Zabranaatc.OnModelCreating(modelBuilder);

        // Entity<T>() only adds these types to the model, so their table names, keys and column
        // types come from EF Core conventions and any attributes on the classes. Each needs a key
        // EF can find that way, such as a property named Id or TypeNameId; otherwise building the
        // model throws when the context is first used.
        modelBuilder.Entity<TransferDocument>();
        modelBuilder.Entity<TransferDocumentArticle>();
        modelBuilder.Entity<ServiceDelivery>();
        modelBuilder.Entity<ServiceDeliveryArticle>();
        modelBuilder.Entity<ServiceSale>();
        modelBuilder.Entity<ServiceSaleArticle>();
        modelBuilder.Entity<Service>();
        modelBuilder.Entity<Setting>();
        modelBuilder.Entity<ArticleClassifiers>();
        modelBuilder.Entity<CashReport>();
        modelBuilder.Entity<CashReportBudget>();
        modelBuilder.Entity<CashReportBudgetPosition>();
        modelBuilder.Entity<CashReportBudgetPositionName>();
        modelBuilder.Entity<CashReportChange>();
        modelBuilder.Entity<ClassifierNames>();
        modelBuilder.Entity<ClassifierNomen>();
        modelBuilder.Entity<ContragLocal>();
        modelBuilder.Entity<Inventory>();
        modelBuilder.Entity<InventoryDocument>();
        modelBuilder.Entity<NamesLocal>();
        modelBuilder.Entity<NomenclatureMigration>();
        modelBuilder.Entity<Payment>();
        modelBuilder.Entity<Notification>();
        modelBuilder.Entity<NzisGender>();
        // The order of these Entity calls does not matter, since none of them configures anything
        // beyond adding its type.
        modelBuilder.Entity<FullSynchronization>();
    }
}
