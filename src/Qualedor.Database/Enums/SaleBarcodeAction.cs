/*
 * What a scanned barcode does during a sale: sell by measure (0, the default), sell by submeasure,
 * or select the article.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum SaleBarcodeAction
    {
        [Description("Продава на мярка")]
        SellByMeasure = 0,
        [Description("Продава на подмярка")]
        SellBySubmeasure = 1,
        [Description("Позиционира в/у артикула")]
        SelectArticle = 2
    }
}
