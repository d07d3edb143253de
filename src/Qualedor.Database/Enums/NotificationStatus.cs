/*
 * Notification lifecycle: Active (0, the default) and Finished (1).
 */
namespace Qualedor.Database.Enums
{
    public enum NotificationStatus
    {
        Active = 0,
        Finished = 1,
    }
}
