/*
 * A cash report budget stores one total sum tied to a cash report through CashReportId, scoped to
 * a pharmacy with the sync fields.
 */
using System.ComponentModel.DataAnnotations;
using Qualedor.Database.Models.Interfaces;

namespace Qualedor.Database.Models;

public class CashReportBudget : ILocal, ISynchronizable, IFullSync
{
    /// <summary>
    /// Not initialised here, so callers must assign the key.
    /// </summary>
    [Key]
    public Guid Id { get; set; }

    public Guid CashReportId { get; set; }

    public decimal TotalSum { get; set; }

    public string? PharmacyId { get; set; }

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public string SyncId { get; set; } = Guid.NewGuid().ToString();

    public string? UpdatedFrom { get; set; }

    public bool IsDeleted { get; set; }

    public DateTime? UpdatedOn { get; set; }
}
