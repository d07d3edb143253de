/*
 * Pharmacy role: ordinary pharmacy (0, the default), standalone pharmacy, or central module (2).
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum PharmacyType
    {
        [Description("Аптека")]
        Pharmacy = 0,
        [Description("Самостоятелна аптека")]
        StandalonePharmacy = 1,
        [Description("Централен модул")]
        CentralModule = 2,
    }
}
