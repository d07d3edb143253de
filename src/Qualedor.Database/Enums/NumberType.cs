/*
 * Defines the numbering sequences for documents and records, numbered 0 to 29 without gaps;
 * NumberTypeAttribute on DeliveryType points into it. Every member except None carries Prefix,
 * Suffix and InitialValue attributes plus a Bulgarian DescriptionAttribute label. All suffixes
 * shown are empty and all initial values are 1. Only SaleInvoiceSegment0 and FinancialReport have
 * a non-empty prefix. A new member that follows its neighbours takes all four attributes.
 */
using System.ComponentModel;
using Qualedor.Extensions.Attributes;

namespace Qualedor.Database.Enums
{
    public enum NumberType
    {
        /// <summary>
        /// None is 0, so an uninitialised NumberType is None; it carries only an empty description
        /// and none of the prefix, suffix or initial-value attributes.
        /// </summary>
        [Description("")]
        None = 0,

        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Номерация за артикули")]
        Nakodmat = 1,

        /// <summary>
        /// DeliveryType links this sequence to every attributed member except DeliverySegment1.
        /// </summary>
        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Приходна разписка сегмент 0")]
        DeliveryReceiptSegment0 = 2,

        /// <summary>
        /// DeliveryType links only DeliverySegment1 to this sequence.
        /// </summary>
        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Приходна разписка сегмент 1")]
        DeliveryReceiptSegment1 = 3,

        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Консигнация")]
        ConsignationReport = 4,

        /// <summary>
        /// Unlike most members, its prefix is "04" rather than empty, so code that treats every
        /// prefix as empty would mishandle this sequence.
        /// </summary>
        [Prefix("04")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Разходна ф-ра сегмент 0")]
        SaleInvoiceSegment0 = 5,

        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Разходна ф-ра сегмент 1")]
        SaleInvoiceSegment1 = 6,

        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Брак")]
        Scrap = 7,

        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Продажба")]
        Sale = 8,

        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Продажба по НЗОК")]
        SaleNhif = 9,

        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Връщане към ЦС.")]
        ReturnToCentralStorage = 10,

        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Инвентаризация - разход")]
        SaleInventory = 11,

        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Номер на рецепта")]
        PrescriptionNumber = 12,

        /// <summary>
        /// Shares its name with DeliveryType.Transfer, which is linked to DeliveryReceiptSegment0
        /// rather than to this sequence.
        /// </summary>
        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Трансфер")]
        Transfer = 13,

        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Виновен брак-безпл.")]
        GuiltyScrapFree = 14,

        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Безплатна рецепта по Прил. 5")]
        FreePrescriptionByApplication5 = 15,

        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Номер на поръчка")]
        OrderNumber = 16,

        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Номер на поръчка по НЗОК")]
        OrderNumberByNhif = 17,

        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Номер на наркотична рецепта")]
        NarcoticPrescriptionNumber = 18,

        /// <summary>
        /// Here DeliveryRefund is a number sequence with value 19; PaymentDocumentType has a member
        /// of the same name with value 4, so the two match neither by meaning nor by value.
        /// </summary>
        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Сторно на приход")]
        DeliveryRefund = 19,

        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Инвентаризация")]
        OfficialInventory = 20,

        /// <summary>
        /// Delivery-side counterpart of SaleTransferFromNhifToFree (22);
        /// DeliveryType.TransferFromNhifToFree has no NumberTypeAttribute pointing here.
        /// </summary>
        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Приход - прехвърляне от НЗОК за свободна")]
        DeliveryTransferFromNhifToFree = 21,

        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Разход - прехвърляне от НЗОК за свободна")]
        SaleTransferFromNhifToFree = 22,

        /// <summary>
        /// The second non-empty prefix, "004", is one character longer than SaleInvoiceSegment0's
        /// "04".
        /// </summary>
        [Prefix("004")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Финансов отчет")]
        FinancialReport = 23,
        
        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("XML номер на отчет")]
        XMLNumberOfReport = 24,
        
        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Номер за ветерани")]
        VeteransNumber = 25,

        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Номер за военноинвалиди и военнопострадали")]
        WarInjuredAndWarDisabledNumber = 26,

        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Безплатни мостри")]
        FreeSamples = 27,

        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Бяла рецепта")]
        WhitePrescription = 28,

        /// <summary>
        /// Highest value, 29, so the next free value is 30.
        /// </summary>
        [Prefix("")]
        [Suffix("")]
        [InitialValue(1)]
        [Description("Номер сторно за ВИ/ВП/Ветерани")]
        CreditWarInjuredDisabledVeteransNumber = 29
    }
}
