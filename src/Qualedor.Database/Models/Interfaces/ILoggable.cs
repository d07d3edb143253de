/*
 * Implementers return a string built by comparing themselves with an original instance.
 */
namespace Qualedor.Database.Models.Interfaces;

public interface ILoggable
{
    string GetChanges(ILoggable originalEntity);
}
