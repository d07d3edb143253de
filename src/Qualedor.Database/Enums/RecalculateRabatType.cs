/*
 * Whether to recalculate rabat: no (0), yes with or without merging the position, or on choice
 * (3).
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum RecalculateRabatType
    {
        [Description("Не")]
        None = 0,
        [Description("Да, с обединяване на позицията")]
        WithMerging = 1,
        [Description("Да, без обединяване на позицията")]
        WithoutMerging = 2,
        [Description("Избор")]
        OnChoice = 3
    }
}
