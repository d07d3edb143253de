/*
 * Source of a maximum price: formula (0, the default) or pricing (1).
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum MaxPriceType
    {
        [Description("От формула")]
        FromFormula = 0,
        [Description("От ценообразуване")]
        FromPricing = 1,
    }
}
