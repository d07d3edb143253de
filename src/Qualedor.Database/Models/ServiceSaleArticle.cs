using System.ComponentModel.DataAnnotations;
using Qualedor.Database.Models.Interfaces;

namespace Qualedor.Database.Models
{
	/// <summary>
	/// Mirrors ServiceDeliveryArticle field for field, with SaleId in place of DeliveryId. PriceVAT
	/// is stored, not derived, so it can drift from Price and VAT. An unset SaleId or ServiceId
	/// saves as Guid.Empty.
	/// </summary>
	public class ServiceSaleArticle : ILocal, ISynchronizable, IFullSync
	{
		[Key]
		public Guid Id { get; set; } = Guid.NewGuid();

		public string SyncId { get; set; } = Guid.NewGuid().ToString();

		public DateTime CreatedOn { get; set; } = DateTime.Now;

		/// <summary>
		/// Обортна услоги
		/// </summary>
		public Guid SaleId { get; set; }

		/// <summary>
		/// Услуга
		/// </summary>
		public Guid ServiceId { get; set; }

		/// <summary>
		/// Цена без ДДС
		/// </summary>
		public decimal Price { get; set; }

		/// <summary>
		/// ДДС
		/// </summary>
		public decimal VAT { get; set; }

		/// <summary>
		/// Количество
		/// </summary>
		public decimal Quantity { get; set; }

		/// <summary>
		/// Отстъпка
		/// </summary>
		public decimal Discount { get; set; }

		/// <summary>
		/// Цена с ДДС
		/// </summary>
		public decimal? PriceVAT { get; set; }

		public string Comment { get; set; }

		public bool IsDeleted { get; set; } = false;

		public string PharmacyId { get; set; }
		public string UpdatedFrom { get; set; }

		public DateTime? UpdatedOn { get; set; }
	}
}
