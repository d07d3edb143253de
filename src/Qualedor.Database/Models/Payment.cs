using Qualedor.Database.Models.Interfaces;
using Qualedor.Database.Enums;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Qualedor.Database.Models;
/// <summary>
/// A payment against a document for a contragent.
/// </summary>
public class Payment : ILocal, ISynchronizable
{
    [System.ComponentModel.DataAnnotations.Key]
    public Guid Id { get; set; } = Guid.NewGuid();
    /// <summary>
    /// New payments are customer payments unless set otherwise.
    /// </summary>
    public PaymentType PaymentType { get; set; } = PaymentType.Customer;
    public Guid ContragKey { get; set; }

    /// <summary>
    /// Not stored; the caller must fill it for display.
    /// </summary>
    [NotMapped]
    [DisplayName("Контрагент")]
    public string? ContragName { get; set; }
    [DisplayName("Дата")]
    public DateTime CreatedOn { get; set; } = DateTime.Now;
    [DisplayName("Номер")]
    public Guid DocumentKey { get; set; }
    /// <summary>
    /// Both document numbers start as null and must be set before saving.
    /// </summary>
    [DisplayName("Документ")]
    public string StockReceiptNumber { get; set; } = null!;
    [DisplayName("Фактура")]
    public string DeliveryDocumentNumber { get; set; } = null!;
    public PaymentDocumentType DocumentType { get; set; }
    /// <summary>
    /// The computed difference below is Total minus Paid: 120.00 - 45.50 = 74.50. It goes negative
    /// when more than the total is paid.
    /// </summary>
    [DisplayName("Обща сума (с ДДС)")]
    public decimal TotalSumWithVAT { get; set; } = 0.0m;
    /// <summary>
    /// Платена сума с ДДС
    /// </summary>
    [DisplayName("Платена сума (с ДДС)")]
    public decimal PaidSumWithVAT { get; set; } = 0.0m;
    /// <summary>
    /// Остава да се плати
    /// </summary>
    [NotMapped]
    [DisplayName("Оставаща сума (с ДДС)")]
    public decimal RemainingSumWithVAT { get; set; } = 0.0m;
    /// <summary>
    /// Разлика между TotalSumWithVAT - PaidSumWithVAT
    /// </summary>
    [NotMapped]
    [DisplayName("Разлика обща платена")]
    public decimal DifferenceTotalPaidSumWithVAT => TotalSumWithVAT - PaidSumWithVAT;
    /// <summary>
    /// Кой е приел плащането
    /// </summary>
    public Guid UserId { get; set; }
    /// <summary>
    /// Коментар
    /// </summary>
    [DisplayName("Коментар")]
    public string? Comment { get; set; }
    [DisplayName("Аптека")]
    public string PharmacyId { get; set; } = null!;
    #region Синхронизация
    public string SyncId { get; set; } = Guid.NewGuid().ToString();
    /// <summary>
    /// Източник на промяната
    /// </summary>
    public string? UpdatedFrom { get; set; }
    /// <summary>
    /// Флаг дали обекта трябва да бъде изтрит
    /// </summary>
    public bool IsDeleted { get; set; }
    /// <summary>
    /// Дата и час на последната промяна
    /// </summary>
    public DateTime? UpdatedOn { get; set; }
    #endregion
}
