/*
 * Barcode printer choice where None is 1, so the default value 0 names no member.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum BarcodePrinter
    {
        [Description("Няма")]
        None = 1,
        [Description("Windows принтер")]
        WindowsPrinter = 2,
        [Description("DATEX LP50")]
        DATEX_LP50 = 3
    }
}
