/*
 * Defines enumerations for special articles, contragents and users, user-session tracking, article
 * transfers, and update modes, statuses and types. Several members carry Description attributes,
 * read through System.ComponentModel, that hold their display text. Underlying values are implicit
 * from zero except where UpdateType sets one.
 */
using System.ComponentModel;

namespace Qualedor.Database.Enums {
    /// <summary>
    /// Members take values 0 through 5 in declared order, so inserting or reordering members shifts
    /// their numeric values.
    /// </summary>
    public enum SpecialArticleType {
        AdvancePayment,
        SumFromUsedBonusPoints,
        ArticleWithCompositions,
        SumFromUsedVoucher,
        DiscountInLevaVipCard,
        MissingArticle
    }

    public enum SpecialContragType {
        Sale,
        Inventory
    }

    public enum SpecialUserType {
        Administrator
    }

    public enum TrackUserSessions {
        /// <summary>
        /// The Description attribute holds the display text, while the numeric values stay 0, 1 and
        /// 2.
        /// </summary>
        [Description("Разрешено")]
        Allowed,
        [Description("Забранено")]
        Forbidden,
        [Description("Предупреждение")]
        Warning
    }

    public enum TransferArticleStatus {
        Pending,
        Fulfilled,
        Cancelled,
    }

    public enum UpdateMode {
        Full,
        DownloadNewFiles
    }

    public enum UpdateStatus {
        [Description("В очакване")]
        Pending,
        [Description("Извършва се")]
        InProgress,
        [Description("Успешно изпълнение")]
        Success,
        [Description("Грешка при изпълнението")]
        Failed,
        [Description("Отказана")]
        Canceled
    }

    public enum UpdateType {
        [Description("Покупки")]
        Deliveries,
        [Description("Продажби")]
        Sales,
        /// <summary>
        /// Setting 3 here leaves 2 unused: Deliveries is 0, Sales is 1, and the following members
        /// count up from 3, ending with Others at 12.
        /// </summary>
        [Description("Номенклатури")]
        Nomenclatures = 3,
        [Description("Справки")]
        Reports,
        [Description("НЗОК")]
        Nhif,
        [Description("НЗИС")]
        Nhis,
        [Description("СЕСПА")]
        Sespa,
        [Description("Ценообразуване")]
        Pricing,
        [Description("Параметри")]
        Parameters,
        [Description("Нов Модул")]
        NewModule,
        [Description("Сервизни параметри")]
        ServiceParameters,
        [Description("Други")]
        Others
    };
}
