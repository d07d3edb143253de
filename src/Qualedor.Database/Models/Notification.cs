/*
 * Holds a notification's text, type and status with local and sync fields, and can be built as a
 * copy of another notification.
 */
using Qualedor.Database.Models.Interfaces;
using Qualedor.Database.Enums;
using System;

namespace Qualedor.Database.Models;

public class Notification : ILocal, ISynchronizable
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public string NotificationText { get; set; }
    public NotificationType NotificationType { get; set; }
    public NotificationStatus NotificationStatus { get; set; }
    public string PharmacyId { get; set; }
    public string UpdatedFrom { get; set; }
    public string SyncId { get; set; } = Guid.NewGuid().ToString();
    public DateTime CreatedOn { get; set; } = DateTime.Now;
    public bool IsDeleted { get; set; }
    public DateTime? UpdatedOn { get; set; }

    public Notification()
    {
    }
    
    /// <summary>
    /// Initializers run before CopyDataFrom, so the copy takes the source Id but keeps its own new
    /// SyncId; a null argument throws NullReferenceException.
    /// </summary>
    public Notification(Notification notification)
    {
        CopyDataFrom(notification);
    }

    /// <summary>
    /// Only Id, text, type, status and both timestamps are copied; PharmacyId, UpdatedFrom, SyncId
    /// and IsDeleted keep the target's values.
    /// </summary>
    public void CopyDataFrom(Notification notification)
    {
        Id = notification.Id;
        NotificationText = notification.NotificationText;
        NotificationType = notification.NotificationType;
        NotificationStatus = notification.NotificationStatus;
        CreatedOn = notification.CreatedOn;
        UpdatedOn = notification.UpdatedOn;
    }
}
