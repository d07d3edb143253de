/*
 * Cash position type: income or expense, each with a Description label.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum PositionType
    {
        [Description("Приход")]
        Income = 0,
        [Description("Разход")]
        Expense = 1
    }
}
