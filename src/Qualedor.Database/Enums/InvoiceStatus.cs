/*
 * Invoice states numbered 0 to 7; NotFinished is 0 and so is also the default. The rest
 * distinguish completion, a sum mismatch, unchecked and paperless invoices, operator error, return
 * of goods and a reduced tax base.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum InvoiceStatus
    {
        [Description("НЕПРИКЛЮЧЕНА")]
        NotFinished = 0,
        [Description("ОК")]
        Finished = 1,
        [Description("РАЗМИНАВАНЕ В СУМИТЕ")]
        DifferenceInSums = 2,
        [Description("НЕПРОВЕРЕН")]
        Unchecked = 3,
        [Description("БЕЗ ХАРТ. НОСИТЕЛ")]
        WithoutPaperCarrier = 4,
        [Description("ОПЕРАТОРСКА ГРЕШКА")]
        OperatorError = 5,
        [Description("ВРЪЩАНЕ НА СТОКА")]
        ReturnGoods = 6,
        [Description("НАМАЛ. ДАН. ОСНОВА")]
        LowerTaxBase = 7
    }
}
