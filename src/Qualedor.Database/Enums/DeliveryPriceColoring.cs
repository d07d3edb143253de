/*
 * Delivery price colouring choice; All (3) equals ByFree (1) plus ByNhif (2), and None is 0.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum DeliveryPriceColoring
    {
        [Description("Без оцветяване")]
        None = 0,
        [Description("По Свободна")]
        ByFree = 1,
        [Description("По НЗОК")]
        ByNhif = 2,
        [Description("Всички")]
        All = 3
    }
}
