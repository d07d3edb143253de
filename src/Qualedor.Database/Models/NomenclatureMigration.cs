/*
 * Holds one key change for a row identified by RowSyncId in a named table, recording its current
 * and new key values.
 */
using System;

namespace Qualedor.Database.Models;

public class NomenclatureMigration
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public DateTime CreatedOn { get; set; } = DateTime.Now;
    public string TableName { get; set; }
    public string CurrentKey { get; set; }
    public string NewKey { get; set; }
    public string RowSyncId { get; set; }
    public DateTime? UpdatedOn { get; set; }
}
