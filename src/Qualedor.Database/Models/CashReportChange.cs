/*
 * A cash report change records a change to a cash report, identified by CashReportId. It holds the
 * same user, manager, amounts, comment, editor and status fields as CashReport, but has no
 * ReportDate or IsConfirmed.
 */
using System.ComponentModel.DataAnnotations;
using Qualedor.Database.Models.Interfaces;
using Qualedor.Database.Enums;

namespace Qualedor.Database.Models;

public class CashReportChange : ILocal, ISynchronizable, IFullSync
{
    /// <summary>
    /// There is no initializer, so the key is Guid.Empty unless it is assigned.
    /// </summary>
    [Key]
    public Guid Id { get; set; }

    public Guid CashReportId { get; set; }

    public string? PharmacyId { get; set; }

    [Required]
    public Guid UserId { get; set; }

    public Guid? ManagerUserId { get; set; }

    public decimal RequestedAmount { get; set; }

    public decimal EnteredAmount { get; set; }

    public decimal ConfirmedAmount { get; set; }

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public string? Comment { get; set; }

    public Guid? EditorUserId { get; set; }

    public DateTime? UpdatedOn { get; set; }

    public string? CommentOfEdit { get; set; }

    public CashReportStatus Status { get; set; } = CashReportStatus.Empty;

    public string SyncId { get; set; } = Guid.NewGuid().ToString();

    public string? UpdatedFrom { get; set; }

    public bool IsDeleted { get; set; }
}
