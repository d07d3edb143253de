/*
 * Discount display mode numbered from 1: none, percentage or absolute value.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum DiscountVisualizationType
    {
        [Description("Без отстъпка")]
        None = 1,
        [Description("Процентно")]
        Percentage = 2,
        [Description("Стойностно")]
        Value = 3
    }
}
