/*
 * Three application kinds numbered 0 to 2, each with a display label read through
 * DescriptionAttribute.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum ApplicationType
    {
        [Description("Супернова")]
        Supernova = 0,
        [Description("НЗИС приложение")]
        Nhis = 1,
        [Description("СЕСПА")]
        Sespa = 2
    }
}
