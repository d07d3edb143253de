using System.ComponentModel.DataAnnotations;
using Qualedor.Database.Models.Interfaces;
using Qualedor.Database.Enums;

namespace Qualedor.Database.Models
{
	/// <summary>
	/// Обортна услуги
	/// </summary>
	public class ServiceSale : ILocal, ISynchronizable, IFullSync
	{
		/// <summary>
		/// Key and SyncId are set on construction. As an ILocal entity, a SyncRequest built from a
		/// sale gets EntityType.Local.
		/// </summary>
		[Key]
		public Guid Id { get; set; } = Guid.NewGuid();
		/// <summary>
		/// Local clock time, not UTC.
		/// </summary>
		public DateTime CreatedOn { get; set; } = DateTime.Now;
		public string SyncId { get; set; } = Guid.NewGuid().ToString();

		/// <summary>
		/// This is a non-nullable Guid, so when not set it stays Guid.Empty rather than null.
		/// </summary>
		public Guid ContragKey { get; set; }

		/// <summary>
		/// Номер на фактурата
		/// </summary>
		public string InvoiceNumber { get; set; }

		/// <summary>
		/// Датата на фактурата
		/// </summary>
		public DateTime? InvoiceDate { get; set; }

		/// <summary>
		/// Тип на продажба
		/// </summary>
		public SaleType SaleType { get; set; }

		/// <summary>
		/// Номер на документ
		/// </summary>
		public string DocumentNumber { get; set; }

		/// <summary>
		/// Номер на оригинален документ
		/// </summary>
		public Guid? OriginalDocumentId { get; set; }

		/// <summary>
		/// Дата на документа
		/// </summary>
		public DateTime? DocumentDate { get; set; }

		/// <summary>
		/// Падеж
		/// </summary>
		public DateTime? MaturityDate { get; set; }

		/// <summary>
		/// Номер на фискалая бон
		/// </summary>
		public string FiscalNumber { get; set; }

		/// <summary>
		/// Номер на касова бележка
		/// </summary>
		public string BonNumber { get; set; }

		/// <summary>
		/// Номер на ФУ
		/// </summary>
		public string ECRNumber { get; set; }

		/// <summary>
		/// Серийни номер на ФУ
		/// </summary>
		public string FiscalDeviceSerialNumber { get; set; }

		public DateTime? UpdatedOn { get; set; }

		public DateTime? EndedOn { get; set; }

		/// <summary>
		/// Служител
		/// </summary>
		public string UserId { get; set; }

		/// <summary>
		/// Тип плащане
		/// </summary>
		public PaymentType PaymentType { get; set; }

		/// <summary>
		/// Тип на отстъпката
		/// </summary>
		public DiscountType DiscountType { get; set; }

		/// <summary>
		/// Общо
		/// </summary>
		public decimal Sum { get; set; }

		/// <summary>
		/// Платено
		/// </summary>
		public decimal Paid { get; set; }

		/// <summary>
		/// Данъчна фактура
		/// </summary>
		public string TaxInvoice { get; set; }

		/// <summary>
		/// ДДС
		/// </summary>
		public decimal VAT { get; set; }

		public InvoiceStatus Status { get; set; }

		public bool IsDeleted { get; set; } = false;

		public string PharmacyId { get; set; }

		public string UpdatedFrom { get; set; }

		/// <summary>
		/// May be null, unlike ContragKey, which always holds a Guid.
		/// </summary>
		public Guid? Cash1Key { get; set; }
	}
}
