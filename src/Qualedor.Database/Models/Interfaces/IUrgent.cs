/*
 * Declares an empty marker interface; implementing it adds no members to a type.
 */
namespace Qualedor.Database.Models.Interfaces;

public interface IUrgent
{
}
