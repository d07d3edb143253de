/*
 * Yes, no or choice options numbered from 1, so default 0 matches no member.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum AutomaticUpdateMaxPriceNhifType
    {
        [Description("Да")]
        Yes = 1,

        [Description("Не")]
        No = 2,

        [Description("Избор")]
        Choice = 3
    }
}
