/*
 * Three-way scope classification: Global, Local and Specific, numbered 0 to 2.
 */
namespace Qualedor.Database.Enums
{
    public enum EntityType
    {
        Global = 0,
        Local = 1,
        Specific = 2,
    }
}
