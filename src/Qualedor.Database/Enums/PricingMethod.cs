/*
 * Pricing methods numbered 1 to 4: markup on the purchase or base price, a discount from the limit
 * price, or the current price.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum PricingMethod
    {
        [Description("Надценка върху покупна")]
        MarkupOnPurchase = 1,
        [Description("Отстъпка от пределна")]
        DiscountFromTheLimit = 2,
        [Description("Надценка върху базова")]
        MarkupOnBase = 3,
        [Description("Текуща цена")]
        CurrentPrice = 4
    }
}
