/*
 * Customer discount options whose values follow bit positions: 1 and 2 are the two discount kinds,
 * 4 is bonus points and 8 is a voucher.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum CustomerDiscountOption
    {
        [Description("Няма")]
        None = 0,
        [Description("Отстъпка от клиентска карта или контрагента")]
        CustomerCardContragDiscount = 1,
        [Description("Динамична отстъпка от клиентски карти по заложени критерии")]
        CustomerCardDynamicDiscount = 2,
        [Description("Бонус точки")]
        BonusPoints = 4,
        /// <summary>
        /// 5 is BonusPoints (4) plus CustomerCardContragDiscount (1), and 6 below is 4 plus 2; the
        /// enum lacks [Flags], so ToString of an undefined sum such as 3 prints the number.
        /// </summary>
        [Description("Бонус точки и отстъпка от клиентска карта или контрагента")]
        BonusPointsAndCustomerCardContragDiscount = 5,
        [Description("Бонус точки и динамична отстъпка от клиентски карти по заложени критерии")]
        BonusPointsAndCustomerCardDynamicDiscount = 6,
        [Description("Ваучер от клиентски карти")]
        CustomerCardVoucher = 8
    }
}
