/*
 * Article classifier kinds numbered 1 to 5, each with a Bulgarian label read through
 * DescriptionAttribute; 0 is not a member.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum ClassifierType
    {
        [Description("Група")]
        Group = 1,
        [Description("Категория")]
        Category = 2,
        [Description("Бранд")]
        Brand = 3,
        [Description("Тип")]
        TypeArticle = 4,
        [Description("АТЦ код")]
        ATCCode= 5
    }
}
