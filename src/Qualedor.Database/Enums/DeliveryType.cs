/*
 * Delivery document kinds, each of the first seven linked through NumberTypeAttribute to the
 * NumberType sequence it draws numbers from: DeliverySegment1 uses DeliveryReceiptSegment1, and
 * every other attributed member uses DeliveryReceiptSegment0.
 */
using System.ComponentModel;
using Qualedor.Database.Attributes;

namespace Qualedor.Database.Enums
{
    public enum DeliveryType
    {
        [Description("Прих. фактура сегмент 0")]
        [NumberType(NumberType.DeliveryReceiptSegment0)]
        DeliverySegment0 = 0,
        [Description("Прих. фактура сегмент 1")]
        [NumberType(NumberType.DeliveryReceiptSegment1)]
        DeliverySegment1 = 1,
        [Description("ИНВЕН. ПРОТОКОЛ")]
        [NumberType(NumberType.DeliveryReceiptSegment0)]
        Inventory = 2,
        [Description("КОНСИГНАЦИЯ")]
        [NumberType(NumberType.DeliveryReceiptSegment0)]
        Consignment = 3,
        [Description("ПРЕХВЪРЛЯНЕ")]
        [NumberType(NumberType.DeliveryReceiptSegment0)]
        Transfer = 4,
        [Description("РЕДОВЕН")]
        [NumberType(NumberType.DeliveryReceiptSegment0)]
        Regular = 5,
        [Description("РАЗСРОЧЕН")]
        [NumberType(NumberType.DeliveryReceiptSegment0)]
        Defferеd = 6,
        /// <summary>
        /// Has no NumberTypeAttribute, so a reflection lookup of that attribute on this member
        /// returns null rather than a sequence.
        /// </summary>
        [Description("ПРЕХВ. ОТ НЗОК ЗА СВ.")]
        TransferFromNhifToFree = 7
    }
}
