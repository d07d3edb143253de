/*
 * A cash report budget position name is a named position entry with its PositionType and the sync
 * fields.
 */
using Qualedor.Database.Models.Interfaces;
using Qualedor.Database.Enums;

namespace Qualedor.Database.Models;

public class CashReportBudgetPositionName : ISynchronizable
{
    public Guid Id { get; set; } = Guid.NewGuid();

    public string? Name { get; set; }

    public PositionType PositionType { get; set; }

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public string SyncId { get; set; } = Guid.NewGuid().ToString();

    public DateTime? UpdatedOn { get; set; }

    public string? UpdatedFrom { get; set; }

    public bool IsDeleted { get; set; }

    /// <summary>
    /// Overwrites every property of this instance with the values from the other, including Id and
    /// SyncId, so afterwards both represent the same row. A null argument throws a
    /// NullReferenceException.
    /// </summary>
    public void CopyDataFrom(CashReportBudgetPositionName other)
    {
        Id = other.Id;
        Name = other.Name;
        PositionType = other.PositionType;
        SyncId = other.SyncId;
        CreatedOn = other.CreatedOn;
        UpdatedOn = other.UpdatedOn;
        UpdatedFrom = other.UpdatedFrom;
        IsDeleted = other.IsDeleted;
    }
}
