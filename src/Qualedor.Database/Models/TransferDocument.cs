/*
 * Header of a goods transfer between two pharmacies, identified by sender and target pharmacy ids
 * and carrying the document number, totals, VAT and a transfer status. Because it implements
 * ISpecific, a SyncRequest built from it is marked EntityType.Specific. Its key comes from the
 * [Key] attribute rather than fluent configuration.
 */
using Qualedor.Database.Models.Interfaces;
using Qualedor.Database.Enums;
using System.ComponentModel.DataAnnotations;

namespace Qualedor.Database.Models
{
    public class TransferDocument : ISynchronizable, ISpecific
    {
        [Key]
        public Guid Id { get; set; } = Guid.NewGuid();
        public string SenderPharmacyId { get; set; }
        public string TargetPharmacyId { get; set; }
        public Guid? In1key { get; set; }
        public string DocumentNumber { get; set; }
        public decimal DocumentSum { get; set; }
        public decimal DocumentVAT { get; set; }
        public PharmacyTransferStatus Status { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public bool IsInvoice { get; set; }
        public string UpdatedFrom { get; set; }
        public bool IsDeleted { get; set; }
        public string SyncId { get; set; } = Guid.NewGuid().ToString();
        public DateTime CreatedOn { get; set; } = DateTime.Now;
    }
}
