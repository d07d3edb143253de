/*
 * Markup base: base price (0, the default) or purchase price (1).
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum PriceMarkupType
    {
        [Description("Базова цена")]
        BasePrice = 0,
        [Description("Покупна цена")]
        PurchasePrice = 1
    }
}
