/*
 * Sale discount mode: volatile (1), fixed (2) or none (3); 0 is undefined.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum SaleDiscountVolatilityType
    {
        [Description("Променливи")]
        Volatile = 1,
        [Description("Фиксирани")]
        Fixed = 2,
        [Description("Няма")]
        None = 3
    }
}
