/*
 * Receipt printing policy from Never (0, the default) through Prompt and Combined to Always (3).
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum PrintReceipt
    {
        [Description("НИКОГА")]
        Never = 0,
        [Description("ИЗБОР")]
        Prompt = 1,
        [Description("КОМБИНИРАНО")]
        Combined = 2,
        [Description("ВИНАГИ")]
        Always = 3
    }
}
