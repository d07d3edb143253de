/*
 * Shared bookkeeping fields: a sync identifier, an origin, creation and update times, and a
 * deletion flag.
 */
using System;

namespace Qualedor.Database.Models.Interfaces;

public interface ISynchronizable
{
    string SyncId { get; set; }
    string UpdatedFrom { get; set; }
    DateTime CreatedOn { get; set; }
    DateTime? UpdatedOn { get; set; }
    bool IsDeleted { get; set; }
}
