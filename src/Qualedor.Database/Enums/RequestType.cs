/*
 * Request kinds numbered 0 to 7, with Unknown at 0 as the default.
 */
namespace Qualedor.Database.Enums
{
    public enum RequestType
    {
        Unknown = 0,
        Insert = 1,
        Update = 2,
        InsertFromASS = 3,
        ChangeArticleSubmeasure = 4,
        DeleteArticleWithReplacement = 5,
        FullSynchronization = 6,
        Callback = 7
    }
}
