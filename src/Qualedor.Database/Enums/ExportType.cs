/*
 * Output target for a report: display, file or printer, numbered 1 to 3.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum ExportType
    {
        [Description("Екран")]
        Display = 1,
        [Description("Файл")]
        File = 2,
        [Description("Принтер")]
        Printer = 3
    }
}
