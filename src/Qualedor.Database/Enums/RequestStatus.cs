/*
 * Request processing states numbered 0 to 6. Pending is 0 and therefore the default, followed by
 * InProgress, then the outcomes Success, Error, Canceled, MissingTablesOrColumns and Timeout.
 * MissingTablesOrColumns labels a database that lacks expected tables or columns, and each label
 * is read through DescriptionAttribute.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums
{
    public enum RequestStatus
    {
        /// <summary>Pending</summary>
        [Description("В изчакване")]
        Pending = 0,
        /// <summary>InProgress</summary>
        [Description("Обработва се")]
        InProgress= 1,
        /// <summary>Success</summary>
        [Description("Успешна обработка")]
        Success = 2,
        /// <summary>Error</summary>
        [Description("Грешка при обработването")]
        Error = 3,
        /// <summary>Canceled</summary>
        [Description("Отказан")]
        Canceled = 4,
        /// <summary>MissingTablesOrColumns</summary>
        [Description("Липсват таблици в базата или колони в таблица")]
        MissingTablesOrColumns = 5,
        /// <summary>Timeout</summary>
        [Description("Timeout при обработване на заявката")]
        Timeout = 6
    }
}
