/*
 * Order line states: Pending (0, the default), Fulfilled and Cancelled.
 */
namespace Qualedor.Database.Enums
{
    public enum OrderArticleStatus
    {
        Pending = 0,
        Fulfilled = 1,
        Cancelled = 2,
    }
}
