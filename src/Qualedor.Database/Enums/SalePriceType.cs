/*
 * Source of the sale price: delivery (0, the default), local nomenclature, or global nomenclature.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum SalePriceType
    {
        [Description("От приход")]
        FromDelivery = 0,
        [Description("От номенклатурата")]
        FromNamesLocal = 1,
        [Description("От глобална номенклатура")]
        FromNames = 2
    }
}
