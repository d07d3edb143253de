/*
 * The same No, Automatic and OnChoice values 1 to 3 as AutomaticBarcodePrintOnDelivery, but as a
 * separate type.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum PrintBarcodesOnlyForReassessedArticles
    {
        [Description("Не")]
        No = 1,
        [Description("Автоматично")]
        Automatic = 2,
        [Description("Избор")]
        OnChoice = 3
    }
}
