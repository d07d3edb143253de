using System.ComponentModel.DataAnnotations;
using Qualedor.Database.Models.Interfaces;

namespace Qualedor.Database.Models
{
	/// <summary>
	/// Услуга
	/// </summary>
	public class Service : ISynchronizable
	{
		/// <summary>
		/// Price and VAT below are nullable, so a service may have no set price. Both are required
		/// on the service article rows.
		/// </summary>
		[Key]
		public Guid Id { get; set; } = Guid.NewGuid();

		public DateTime CreatedOn { get; set; } = DateTime.Now;

		public string SyncId { get; set; } = Guid.NewGuid().ToString();

		/// <summary>
		/// Название услуги
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Коментарий
		/// </summary>
		public string Comment { get; set; }

		public DateTime? UpdatedOn { get; set; }

		/// <summary>
		/// Цена без ДДС
		/// </summary>
		public decimal? Price { get; set; }

		/// <summary>
		/// ДДС
		/// </summary>
		public decimal? VAT { get; set; }

		public bool IsDeleted { get; set; } = false;

		public string UpdatedFrom { get; set; }
	}
}
