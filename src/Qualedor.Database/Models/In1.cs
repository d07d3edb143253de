/*
 * Defines a stored record, its Entity Framework Core mapping to table "in1", and GetChanges, which
 * builds a Bulgarian-language log line from the differences against an earlier copy.
 * OnModelCreating sets In1key as the key, declares indexes, and sets column types and database
 * defaults. GetChanges compares only In1fac, In1vidpay, In1status, PricingType and IsDeleted. It
 * returns an empty string when none of them differ.
 */
using Qualedor.Database.Models.Interfaces;
using Qualedor.Database.Enums;
using Qualedor.Utils;
using Microsoft.EntityFrameworkCore;
using System;
using System.Text;

namespace Qualedor.Database.Models
{
	public class In1 : ILocal, ISynchronizable, IFullSync, ILoggable
	{
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<In1>(entity =>
            {
                entity.HasKey(e => e.In1key);

                entity.ToTable("in1");

                // A fill factor of 90 leaves about a tenth of each index page free when the index
                // is built, so later inserts cause fewer page splits.
                entity.HasIndex(e => e.In1contrag, "in1contrag").HasFillFactor(90);

                entity.HasIndex(e => e.In1datraz, "in1datraz").HasFillFactor(90);

                entity.HasIndex(e => e.In1key, "in1key").IsUnique();

                entity.HasIndex(e => e.In1raz, "in1raz").HasFillFactor(90);

                // getdate() only fills rows inserted without a value; the C# initializer already
                // sets CreatedOn to local time for instances created in code.
                entity.Property(e => e.CreatedOn).HasDefaultValueSql("(getdate())");

                entity.Property(e => e.DealType).HasMaxLength(1);

                // Rounds to two decimal places, while the money columns below keep four.
                entity.Property(e => e.ExpectedSum).HasColumnType("decimal(18, 2)");

                entity.Property(e => e.In1contrag).HasColumnName("in1contrag");

                entity.Property(e => e.In1danfac)
                    .IsRequired()
                    .HasMaxLength(1)
                    .IsUnicode(false)
                    .IsFixedLength()
                    .HasColumnName("in1danfac");

                entity.Property(e => e.In1datfac)
                    .HasColumnType("datetime")
                    .HasColumnName("in1datfac");

                entity.Property(e => e.In1datpad)
                    .HasColumnType("datetime")
                    .HasColumnName("in1datpad");

                entity.Property(e => e.In1datraz)
                    .HasColumnType("datetime")
                    .HasColumnName("in1datraz");

                entity.Property(e => e.In1dds)
                    .HasColumnType("money")
                    .HasColumnName("in1dds");

                entity.Property(e => e.In1fac)
                    .HasMaxLength(16)
                    .HasColumnName("in1fac");

                entity.Property(e => e.In1key).HasColumnName("in1key");

                entity.Property(e => e.In1obekt).HasColumnName("in1obekt");

                entity.Property(e => e.In1pay)
                    .HasColumnType("money")
                    .HasColumnName("in1pay");

                entity.Property(e => e.In1raz)
                    .HasMaxLength(16)
                    .HasColumnName("in1raz");

                entity.Property(e => e.In1segment).HasColumnName("in1segment");

                entity.Property(e => e.In1status).HasColumnName("in1status");

                entity.Property(e => e.In1sum)
                    .HasColumnType("money")
                    .HasColumnName("in1sum");

                // numeric(7, 4) allows three integer digits and four decimals, so 12.34567 is
                // stored as 12.3457 and values of 1000 or more do not fit.
                entity.Property(e => e.In1tarots)
                    .HasColumnType("numeric(7, 4)")
                    .HasColumnName("in1tarots");

                entity.Property(e => e.In1type)
                    .HasColumnName("in1type");

                // EF Core leaves a column with a database default out of the insert when the
                // property holds its CLR default. An In1typeots equal to the enum's zero value
                // would therefore be stored as the database default instead.
                entity.Property(e => e.In1typeots)
                    .HasDefaultValueSql("('2')")
                    .HasColumnName("in1typeots");

                entity.Property(e => e.In1user)
                    .IsRequired()
                    .HasColumnName("in1user");

                entity.Property(e => e.In1vidpay)
                    .HasDefaultValueSql("('0')")
                    .HasColumnName("in1vidpay");

                // 36 characters is exactly the length of the hyphenated text that Guid.ToString()
                // produces for the default.
                entity.Property(e => e.SyncId)
                    .IsRequired()
                    .HasMaxLength(36);

                entity.Property(e => e.UpdateDate)
                    .HasColumnType("datetime")
                    .HasColumnName("updateDate");
            });
        }

        public DeliveryType In1type { get; set; }
		public string? In1fac { get; set; }
		/// <summary>
		/// The three date fields In1datfac, In1datraz and In1datpad all default to the local time
		/// at construction.
		/// </summary>
		public DateTime In1datfac { get; set; } = DateTime.Now;
		#region рабознавач
		public string? In1raz { get; set; }
		public DateTime In1datraz { get; set; } = DateTime.Now;
		public string In1user { get; set; }

		public PaymentType In1vidpay { get; set; }
		public DateTime In1datpad { get; set; } = DateTime.Now;
		public decimal In1tarots { get; set; }
		public DiscountType In1typeots { get; set; }
		public decimal In1sum { get; set; }
		public decimal In1pay { get; set; }
		public DeliverySegment In1segment { get; set; }
		public string In1danfac { get; set; }
		public decimal In1dds { get; set; }

		public InvoiceStatus In1status { get; set; }
		public bool IsDeleted { get; set; }
		public string? PharmacyId { get; set; }
		/// <summary>
		/// Nullable in C#, but the mapping marks the column as required, so a null here fails on
		/// save.
		/// </summary>
		public string? SyncId { get; set; } = Guid.NewGuid().ToString();

        public Guid In1key { get; set; } = Guid.NewGuid();
		public string? UpdatedFrom { get; set; }
        public DateTime CreatedOn { get; set; } = DateTime.Now;
        public string? SpecialFormNumber { get; set; }
        public decimal? ExpectedSum { get; set; }
        public DeliveryPricingType PricingType { get; set; }
		public DateTime? UpdateDate { get; set; }
		#endregion
		public Guid In1contrag { get; set; }
		public Guid? In1obekt { get; set; }
		public string? DealType { get; set; }
		public DateTime? UpdatedOn { get; set; }
		public DeliveryType DeliveryType { get; set; }
		public Guid? TransferDocumentsKey { get; set; }

        public string GetChanges(ILoggable originalEntity)
		{
            // The direct cast throws InvalidCastException if the argument is not an In1, and a
            // null argument fails at the first comparison.
            var original = (In1)originalEntity;
			StringBuilder changes = new StringBuilder("Смяна на ");
			// The length of the prefix is recorded so later steps can tell whether any difference
			// was appended.
			int initialLength = changes.Length;

            // String equality is by value, so null against an empty string still counts as a
            // change.
            if (this.In1fac != original.In1fac)
            {
                changes.Append($"номера на фактурата от {original.In1fac} на {this.In1fac} ");
            }
			if (this.In1vidpay != original.In1vidpay)
			{
				changes.Append($"вида на плащането количество от {original.In1vidpay.GetDescription()} на {this.In1vidpay.GetDescription()} ");
            }
			if (this.In1status != original.In1status)
			{
                changes.Append($"статуса на доставката от {original.In1status.GetDescription()} на {this.In1status.GetDescription()} ");
			}
			if (this.PricingType != original.PricingType)
			{
				changes.Append($"вида на ценообразуването от {original.PricingType.GetDescription()} на {this.PricingType.GetDescription()} ");
			}
			if (this.IsDeleted != original.IsDeleted)
			{
				changes.Append($"сатуса на изтриването от {original.IsDeleted} на {this.IsDeleted} ");
			}
			// The invoice number is added only after a real difference, to identify which record
			// changed.
			if (changes.Length > initialLength && !string.IsNullOrWhiteSpace(this.In1fac))
			{
				changes.Append($"фактура: {this.In1fac} ");
			}
			// If only the status changed and In1fac is "F1", the result is "Смяна на статуса на
			// доставката от A на B фактура: F1 in1key: {guid}", where A and B are the status
			// descriptions.
			if (changes.Length > initialLength)
            {
				changes.Append($"in1key: {this.In1key}");
                return changes.ToString();
            }
            else
            {
                // Clearing drops the bare "Смяна на " prefix, so a call with no differences
                // returns an empty string.
                changes.Clear();
            }
            return changes.ToString();
        }
    }
}
