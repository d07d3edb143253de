/*
 * Document kinds that a payment belongs to, numbered 1 to 4, so default 0 is undefined.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum PaymentDocumentType
    {
        [Description("Продажба")]
        Sale = 1,
        [Description("Сторно продажба")]
        SaleRefund = 2,
        [Description("Доставка")]
        Delivery = 3,
        [Description("Сторно доставка")]
        DeliveryRefund = 4
    }
}
