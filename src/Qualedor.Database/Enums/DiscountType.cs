/*
 * Discount kinds; None is 0 and has an empty description, so it displays as blank text.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum DiscountType
    {
        [Description("")]
        None = 0,
        [Description("Под 100")]
        Under100 = 1,
        [Description("На 100")]
        On100 = 2,
        [Description("Стойностно")]
        Sum = 3
    }
}
