/*
 * Two insurance-check modes with values 1 and 3; value 2 is unassigned.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum CheckHealthInsurance
    {
        [Description("Без проверка")]
        NoCheck = 1,
        [Description("Нов адрес")]
        NewAddress = 3
    }
}
