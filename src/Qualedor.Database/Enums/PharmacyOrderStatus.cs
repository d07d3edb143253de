using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    /// <summary>
    /// Contain all pharmacy status types for the orders
    /// </summary>
    public enum PharmacyOrderStatus
    {
        /// <summary>Pending</summary>
        [Description("Неприключен")]
        Pending = 0,
        /// <summary>InProgress</summary>
        [Description("Обработва се")]
        InProgress = 1,
        /// <summary>Success</summary>
        [Description("Приключен")]
        Success = 2,
        /// <summary>Canceled</summary>
        [Description("Отказан")]
        Canceled = 3
    }
}
