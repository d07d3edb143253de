using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    /// <summary>
    /// Describes in what shape the money for the sale are 
    /// </summary>
    public enum PaymentType
    {
        /// <summary>
        /// None is 0, so an unset PaymentType is None; MixedPayment is its own value, not a
        /// combination of others.
        /// </summary>
        [Description("Не е зададен")]
        None = 0,

        [Description("В брой")]
        InCash = 1,

        [Description("С карта")]
        WithCard = 2,

        [Description("По банка")]
        Bank = 3,

        [Description("Смесено плащане")]
        MixedPayment = 4,

        [Description("Отложено плащане")]
        DelayedPay = 5,

        [Description("Клиент")]
        Customer = 6
    }
}
