/*
 * Declares an enum with no named members, so only cast integer values exist.
 */
namespace Qualedor.Database.Enums
{
    public enum GeneralType
    {
    }
}
