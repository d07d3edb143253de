/*
 * Whether a discount applies to the chosen article or to all articles.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum DiscountTypeScope
    {
        [Description("Избрания")]
        ChosenArticle = 1,
        [Description("Всички")]
        AllArticles = 2
    }
}
