using System.ComponentModel.DataAnnotations;
using Qualedor.Database.Models.Interfaces;
using Qualedor.Database.Enums;

namespace Qualedor.Database.Models
{
	/// <summary>
	/// Обортна услуги
	/// </summary>
	public class ServiceDelivery : ILocal, ISynchronizable, IFullSync
	{
		/// <summary>
		/// The key is set on construction; no database default is configured for it.
		/// </summary>
		[Key]
		public Guid Id { get; set; } = Guid.NewGuid();

		/// <summary>
		/// Local clock time, not UTC.
		/// </summary>
		public DateTime CreatedOn { get; set; } = DateTime.Now;

		/// <summary>
		/// Each instance gets a new Guid string, which SyncRequest copies to RowSyncId. As an
		/// ILocal entity, its SyncRequests get EntityType.Local.
		/// </summary>
		public string SyncId { get; set; } = Guid.NewGuid().ToString();

		public Guid ContragKey { get; set; }

		/// <summary>
		/// Дата на фактурата
		/// </summary>
		public DateTime InvoiceDate { get; set; }

		/// <summary>
		/// Вид документ
		/// </summary>
		public DeliveryType DeliveryType { get; set; }

		/// <summary>
		/// Номер на фактурата
		/// </summary>
		public string InvoiceNumber { get; set; }

		/// <summary>
		/// Складова разписка номер
		/// </summary>
		public string StockReceiptNumber { get; set; }

		/// <summary>
		/// Складова разписка датата
		/// </summary>
		public DateTime StockReceiptDate { get; set; }

		/// <summary>
		/// Падеж
		/// </summary>
		public DateTime? MaturityDate { get; set; }

		/// <summary>
		/// Служител
		/// </summary>
		public string UserId { get; set; }

		/// <summary>
		/// Тип плащане
		/// </summary>
		public PaymentType PaymentType { get; set; }

		/// <summary>
		/// Търговска отстъпка
		/// </summary>
		public decimal TradeDiscount { get; set; }

		public DiscountType TradeDiscountType { get; set; }

		/// <summary>
		/// Сума с услуги
		/// </summary>
		public decimal Sum { get; set; }

		/// <summary>
		/// Сума с услуги - от фактура
		/// </summary>
		public decimal? ExpectedSum { get; set; }

		/// <summary>
		/// Платено
		/// </summary>
		public decimal Paid { get; set; }

		/// <summary>
		/// Данъчна фактура
		/// </summary>
		public string TaxInvoice { get; set; }

		public decimal VAT { get; set; }

		public InvoiceStatus Status { get; set; }

		public bool IsDeleted { get; set; } = false;

		public string PharmacyId { get; set; }
		public string UpdatedFrom { get; set; }

		public DateTime? UpdatedOn { get; set; }
	}
}
