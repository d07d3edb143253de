/*
 * A cash report budget position is one income or expense line of a cash report budget. It holds a
 * name, a sum, a comment, a PositionType and an IsSpecial flag, and links to its budget through
 * CashReportBudgetId.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Qualedor.Database.Models.Interfaces;
using Qualedor.Database.Enums;

namespace Qualedor.Database.Models;

public class CashReportBudgetPosition : ILocal, ISynchronizable, IFullSync
{
    /// <summary>
    /// Unlike CashReportBudget, the key gets a new GUID on construction.
    /// </summary>
    [Key]
    public Guid Id { get; set; } = Guid.NewGuid();

    public Guid CashReportBudgetId { get; set; }

    [DisplayName("Вид приход/разход")]
    public string? Name { get; set; }

    [DisplayName("Сума")]
    public decimal Sum { get; set; }

    [DisplayName("Коментар")]
    public string? Comment { get; set; }

    public PositionType PositionType { get; set; }

    public bool IsSpecial { get; set; }

    public string? PharmacyId { get; set; }

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public string SyncId { get; set; } = Guid.NewGuid().ToString();

    public string? UpdatedFrom { get; set; }

    public bool IsDeleted { get; set; }

    public DateTime? UpdatedOn { get; set; }
}
