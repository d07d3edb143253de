/*
 * One article line of a transfer between pharmacies, holding the article key, quantity,
 * single-pack price, discount, VAT, batch number and expiry date, with its own line status. Like
 * the header, it implements ISpecific, so a SyncRequest built from it is marked
 * EntityType.Specific.
 */
using Qualedor.Database.Models.Interfaces;
using Qualedor.Database.Enums;
using System.ComponentModel.DataAnnotations;

namespace Qualedor.Database.Models
{
    public class TransferDocumentArticle : ISynchronizable, ISpecific
    {
        [Key]
        public Guid Id { get; set; } = Guid.NewGuid();
        /// <summary>
        /// DocumentId is a plain Guid here, with no navigation property declared on this class.
        /// </summary>
        public Guid DocumentId { get; set; }
        public Guid ArticleKey { get; set; }
        public decimal Discount { get; set; }
        public decimal Quantity { get; set; }
        public decimal SinglePackPrice { get; set; }
        public decimal VAT { get; set; }
        public string BatchNumber { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public TransferArticleStatus Status { get; set; }
        public DateTime? UpdatedOn { get; set; }
        /// <summary>
        /// Each line carries its own sender and target pharmacy ids alongside the ones on the
        /// document header.
        /// </summary>
        public string SenderPharmacyId { get; set; }
        public string TargetPharmacyId { get; set; }
        public string UpdatedFrom { get; set; }
        public bool IsDeleted { get; set; }
        public string SyncId { get; set; } = Guid.NewGuid().ToString();
        public DateTime CreatedOn { get; set; } = DateTime.Now;
    }
}
