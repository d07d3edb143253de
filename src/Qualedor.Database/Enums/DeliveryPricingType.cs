/*
 * Delivery pricing strategies numbered 0 to 5; NoPricingType is 0 and is therefore also the value
 * of an uninitialised field, and each member carries a Bulgarian label.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum DeliveryPricingType
    {
        [Description("Няма")]
        NoPricingType = 0,
        [Description("Текущи цени")]
        LeaveCurrentPrice = 1,
        [Description("Собств. ценообр.")]
        Custom = 2,
        [Description("Изчисли по зададена надц.")]
        CalculateOnMarkup = 3,
        [Description("Цени от доставчика")]
        DelivererPrice = 4,
        [Description("Цени от файла")]
        GetPricesFromFile = 5
    }
}
