/*
 * Cash report status with one Empty value and a Description label.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum CashReportStatus
    {
        [Description("Празен")]
        Empty = 0
    }
}
