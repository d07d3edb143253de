/*
 * Price reassessment mode numbered 1 to 3: none, with confirmation, or automatic; 0 is undefined.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum PricingReassessment
    {
        [Description("Не")]
        NoPricingReassessment = 1,
        [Description("Да")]
        PricingReassessmentConfirmation = 2,
        [Description("Автоматично")]
        AutomaticPricingReassessment = 3
    }
}
