/*
 * Customer card behaviour: accumulate points (1) or give a discount (2), each with a Bulgarian
 * label.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum CustomerCardType
    {
        [Description("Натрупване на точки")]
        AccumulatePoints = 1,
        [Description("Даване на отстъпка")]
        GiveDiscount = 2
    }
}
