/*
 * How a delivery discount is shown: as one total, by positions, or not at all, numbered 1 to 3.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum DiscountByPositionsVisualizationType
    {
        [Description("Обща отстъпка в прихода")]
        DeliveryDiscount = 1,
        [Description("Отстъпка по позиции")]
        DiscountByPositions = 2,
        [Description("Без отстъпка")]
        None = 3
    }
}
