/*
 * Quick-buttons bar layout: none (0, the default) or one of two variants.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum QuickButtonsBarVisualizationType
    {
        [Description("Не")]
        None = 0,
        [Description("Вариант 1")]
        Variant1 = 1,
        [Description("Вариант 2")]
        Variant2 = 2
    }
}
