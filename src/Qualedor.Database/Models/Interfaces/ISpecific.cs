/*
 * Requires implementers to carry two pharmacy identifier strings: a sender and a target.
 */
namespace Qualedor.Database.Models.Interfaces;

public interface ISpecific
{
    string SenderPharmacyId { get; set; }
    string TargetPharmacyId { get; set; }
}
