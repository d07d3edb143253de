/*
 * Lists the kinds of sale document, each with a fixed integer value, a Description label and, for
 * most members, a NumberType attribute. The attributes attach both a display text and a numbering
 * category to each kind. Several kinds share one NumberType value.
 */
using System.ComponentModel;
using Qualedor.Database.Attributes;

namespace Qualedor.Database.Enums
{
    /// <summary>
    /// Values run from 0 to 26 with no gaps and are set explicitly, so reordering the members keeps
    /// their numbers, while changing a number changes which member an existing integer maps to.
    /// </summary>
    public enum SaleType
    {
        [Description("ПРОДАЖБА")]
        [NumberType(NumberType.Sale)]
        Sale = 0,
        [Description("НЗОК ПРОДАЖБА")]
        [NumberType(NumberType.SaleNhif)]
        SaleNhif = 1,
        [Description("ВИ")]
        [NumberType(NumberType.WarInjuredAndWarDisabledNumber)]
        WarDisabled = 2,
        [Description("ВИНОВЕН БРАК-БЕЗПЛ.")]
        [NumberType(NumberType.GuiltyScrapFree)]
        GuiltyScrappingFree = 3,
        [Description("БРАК")]
        [NumberType(NumberType.Scrap)]
        Scrap = 4,
        [Description("ПРЕХВЪРЛЯНЕ")]
        [NumberType(NumberType.Transfer)]
        Transfer = 5,
        [Description("ИНВЕН. ПРОТОКОЛ")]
        [NumberType(NumberType.SaleInventory)]
        Inventory = 6,
        [Description("МОСТРИ")]
        [NumberType(NumberType.FreeSamples)]
        FreeSamples = 7,
        [Description("НАРКОТИЧНА РЕЦЕПТА")]
        [NumberType(NumberType.NarcoticPrescriptionNumber)]
        NarcoticPrescription = 8,
        [Description("КРЕД. ИЗВЕСТИЕ ПОК.")]
        [NumberType(NumberType.DeliveryRefund)]
        CreditNotePurchase = 9,
        [Description("ВЕТЕРАНИ")]
        [NumberType(NumberType.VeteransNumber)]
        Veterans = 10,
        /// <summary>
        /// Regular, CreditNoteSale and Defferеd all carry SaleInvoiceSegment0, so that NumberType
        /// value alone does not show which of these three members it came from.
        /// </summary>
        [Description("РЕДОВЕН")]
        [NumberType(NumberType.SaleInvoiceSegment0)]
        Regular = 11,
        [Description("КРЕД. ИЗВЕСТИЕ ПРОД.")]
        [NumberType(NumberType.SaleInvoiceSegment0)]
        CreditNoteSale = 12,
        [Description("РАЗСРОЧЕН")]
        [NumberType(NumberType.SaleInvoiceSegment0)]
        Defferеd = 13,
        [Description("БЯЛА РЕЦЕПТА")]
        [NumberType(NumberType.WhitePrescription)]
        WhitePrescription = 14,
        /// <summary>
        /// ReturnToCentralStorage, ReturnWithReport, CreditNoteToFinancialReport, PaymentPlans and
        /// ReturnТоConsignment have no NumberType attribute, so reading that attribute yields
        /// nothing for these five values.
        /// </summary>
        [Description("ВРЪЩАНЕ КЪМ Ц.С.")]
        ReturnToCentralStorage = 15,
        [Description("ВРЪЩАНЕ С ОТЧЕТ")]
        ReturnWithReport = 16,
        [Description("КРЕДИТНО КЪМ ФИН. ОТЧ.")]
        CreditNoteToFinancialReport = 17,
        [Description("ПРЕХВ. ОТ НЗОК ЗА СВ.")]
        [NumberType(NumberType.SaleTransferFromNhifToFree)]
        TransferFromNhifToFree = 18,
        [Description("ФИНАНСОВ ОТЧЕТ")]
        [NumberType(NumberType.FinancialReport)]
        FinancialReport = 19,
        [Description("СХЕМИ НА ПЛАЩАНЕ")]
        PaymentPlans = 20,
        [Description("ВРЪЩАНЕ КЪМ КОНСИГ.")]
        ReturnТоConsignment = 21,
        /// <summary>
        /// RefundNhif shares SaleNhif with member 1, RefundNarcotic shares
        /// NarcoticPrescriptionNumber with member 8, and SaleProduction shares Sale with member 0.
        /// </summary>
        [Description("НЗОК СТОРНИРАНА")]
        [NumberType(NumberType.SaleNhif)]
        RefundNhif = 22,
        [Description("Производство")]
        [NumberType(NumberType.Sale)]
        SaleProduction = 23,
        [Description("НАРКОТИЧНА СТОРНИРАНА")]
        [NumberType(NumberType.NarcoticPrescriptionNumber)]
        RefundNarcotic = 24,
        [Description("ВП")]
        [NumberType(NumberType.WarInjuredAndWarDisabledNumber)]
        WarInjured = 25,
        /// <summary>
        /// This is the third member mapped to WarInjuredAndWarDisabledNumber, after WarDisabled and
        /// WarInjured.
        /// </summary>
        [Description("Сторно за ВИ/ВП/Ветерани")]
        [NumberType(NumberType.WarInjuredAndWarDisabledNumber)]
        CreditWarInjuredDisabledVeterans = 26,
    }
}
