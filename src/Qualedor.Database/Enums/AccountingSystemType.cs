/*
 * Accounting systems with explicit, non-contiguous codes 1, 2, 3, 5 and 15, so no member's value
 * follows from its position.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum AccountingSystemType
    {
        [Description("Тасат")]
        Tasat = 1,
        [Description("Бизнес Навигатор")]
        BusinessNavigator = 2,
        [Description("Промсофт")]
        Promsoft = 3,
        [Description("Плюс Минус")]
        PlusMinus = 5,
        [Description("Афия АЖУР Л")]
        AfiaAzureL = 15,
    }
}
