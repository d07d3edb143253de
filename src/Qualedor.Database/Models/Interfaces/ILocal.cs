/*
 * Extends the synchronization contract with a required pharmacy identifier string.
 */
namespace Qualedor.Database.Models.Interfaces;

public interface ILocal : ISynchronizable
{
    string PharmacyId { get; set; }
}
