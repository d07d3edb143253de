/*
 * Two ways to match NHIF articles: delivery type plus NHIF code, or code only.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum NhifArticleCheckMethod
    {
        [Description("По тип приход + код от НЗОК")]
        DeliveryTypeAndNhifCode = 1,
        [Description("Само по код от НЗОК")]
        NhifCodeOnly = 2
    }
}
