/*
 * Two migration logic variants; Default is 0, the uninitialised value.
 */
namespace Qualedor.Database.Enums
{
    public enum MigrationLogicType
    {
        Default = 0,
        Svetlio = 1,
    }
}
