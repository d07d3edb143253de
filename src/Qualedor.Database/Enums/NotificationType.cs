/*
 * Notification kinds numbered 0 to 3, each with a Bulgarian DescriptionAttribute label. Three
 * announce incoming goods, from a deliverer, from a pharmacy or from the central module, and one
 * is a request for articles from a pharmacy.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    /// <summary>
    /// Contain notificaton type with title
    /// </summary>
    public enum NotificationType
    {
        [Description("Идваща стока от доставчик")]
        IncomingArticlesFromDeliverer = 0,
        [Description("Идваща стока от аптека")]
        IncomingArticlesFromPharmacy = 1,
        [Description("Заявка от аптека")]
        RequestForArticlesFromPharmacy = 2,
        [Description("Идваща стока от централата")]
        IncomingArticlesFromCentralModule = 3
    }
}
