/*
 * Two sale segments, 0 and 1, each with a Description label.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum SaleSegment
    {
        [Description("Сегмент 0")]
        Segment0 = 0,
        [Description("Сегмент 1")]
        Segment1 = 1
    }
}
