/*
 * Maps each record to a row of the SQL Server table kolpor through EF Core, keyed by a Guid that
 * the client generates. The class mixes quantity, price, date and commercial-term values with
 * soft-delete and sync bookkeeping. DisplayName and Tooltip attributes label the values for
 * display and play no part in the mapping. The static OnModelCreating holds the fluent
 * configuration, and it shapes the model only when it is run on the ModelBuilder while the
 * context's model is being built.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using Qualedor.Database.Models.Interfaces;       // ISynchronizable, ILocal
using Qualedor.Extensions.Attributes;          // [Tooltip]

using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models
{
    /*──────────────────────────────────────────────────────────────
     *  Kolpor – 1 : 1 с таблица  dbo.kolpor
     *─────────────────────────────────────────────────────────────*/
    public class Kolpor : ILocal, ISynchronizable
    {
        /*  ►  УНИКАЛЕН КЛЮЧ (GUID)  */
        [Key]
        public Guid KolPorKey { get; set; } = Guid.NewGuid();      // [KolPorKey]

        /*  ►  ОСНОВНИ ПОЛЕТА      */
        // [Nakey]
        public Guid Nakey { get; set; }
        // [Nanameart]     – артикул
        [DisplayName("Артикул")]
        public string Nanameart { get; set; }

        // [Prname]        – производител
        [DisplayName("Производител")]
        public string Prname { get; set; }

        // [Nanzok]        – НЗОК
        [DisplayName("НЗОК")]
        public string Nanzok { get; set; }

        // [Namindays]     – минимален праг
        [Tooltip("Минимален праг")]
        [DisplayName("Мин.")]
        public int Namindays { get; set; }

        // [Nal] + [Nalich] – налични бройки
        [Tooltip("Налично")]
        [DisplayName("Нал.")]
        public decimal? Nal { get; set; }
        /// <summary>
        /// Non-nullable decimal(18, 2) mapped to column nalich. Unlike Nal, a new instance holds 0
        /// rather than null, and the column cannot store null.
        /// </summary>
        public decimal Nalich { get; set; }

        public decimal? NalichFromPreviousOrders { get; set; }

        // [Por]           – поръчано
        [Tooltip("Поръчано")]
        [DisplayName("Пор.")]
        public int Por { get; set; }

        // [Prod]          – продадено
        [Tooltip("Продадено")]
        [DisplayName("Прод.")]
        public decimal? Prod { get; set; }

        /// <summary>
        /// The mapping gives this property no column type or name, so by convention it maps to an
        /// int column called ProdAsNumber and starts at 0.
        /// </summary>
        public int ProdAsNumber { get; set; }

        // [Nasubmq]/[Nameasure]/[Nasubmea]
        public int Nasubmq { get; set; }
        public string Nameasure { get; set; }
        public string Nasubmea { get; set; }

        // [Or1key]
        public Guid Or1key { get; set; }

        // [Namaxdays]     – максимален праг
        [Tooltip("Максимален праг")]
        [DisplayName("Макс.")]
        public int Namaxdays { get; set; }

        // [Pricepok] + [Cdost]
        [Tooltip("Покупна цена")]
        [DisplayName("Цена")]
        public decimal? Pricepok { get; set; }
        [DisplayName("Доставчик")]
        public Guid? Cdost { get; set; }

        // [Srok]          – срок на годност (datetime)
        [Tooltip("Срок на годност")]
        [DisplayName("Срок")]
        public DateTime? Srok { get; set; }

        // [Onlineprod]    – продажби онлайн
        public decimal? Onlineprod { get; set; }

        // [OtkazCalc]     – заявка от клиент,
        //                    записана през калкулатора
        [Tooltip("Заявка от клиент записана през калкулатора")]
        [DisplayName("Заявка")]
        public decimal? OtkazCalc { get; set; }

        // [PharmacyId]    – идентификатор аптека
        public string? PharmacyId { get; set; }

        // ILocal – синхронизация
        public string? SyncId { get; set; } = Guid.NewGuid().ToString();
        /// <summary>
        /// UpdatedFrom, IsDeleted and UpdatedOn get no mapping configuration or default, so they
        /// keep whatever the caller assigns; IsDeleted starts false on a new instance.
        /// </summary>
        public string? UpdatedFrom { get; set; }
        public bool IsDeleted { get; set; }

        // Промоция от доставчик
        [Tooltip("Промоция от доставчика")]
        [DisplayName("Промо")]
        public string? PromoDescription { get; set; }

        // продадени 3-те периода
        [Tooltip("Продадено за период 1")]
        [DisplayName("Пер1")]
        public decimal? FirstPeriod { get; set; }

        [Tooltip("Продадено за период 2")]
        [DisplayName("Пер2")]
        public decimal? SecondPeriod { get; set; }

        [Tooltip("Продадено за период 3")]
        [DisplayName("Пер3")]
        public decimal? ThirdPeriod { get; set; }

        // Търговски условия
        [DisplayName("Отстъпка търг. условия")]
        public decimal? Elotst { get; set; }

        [DisplayName("Таргет бройки")]
        public int? Eltargetbr { get; set; }

        [DisplayName("Поръчани бройки")]
        public int? Elporbroiki { get; set; }

        [DisplayName("Активно")]
        public bool? Isactive { get; set; }

        [DisplayName("От дилър")]
        public bool? Isrepresentativeonly { get; set; }

        [DisplayName("Само от доставчик")]
        public bool? Orderfromselectedsupplier { get; set; }

        [DisplayName("Доставчик по подразбиране")]
        public Guid? CommercialTermsSupplierKey { get; set; }

        public DateTime? UpdatedOn { get; set; }

        public int? OrigOrderAmount { get; set; }

        [Tooltip("Продадено по свободна")]
        [DisplayName("Прод Своб")]
        public decimal? ProdFree { get; set; }

        [Tooltip("Продадено по НЗОК")]
        [DisplayName("Прод НЗОК")]
        public decimal? ProdNhif { get; set; }

        /// <summary>
        /// The 1 comes only from the C# initializer; the mapping sets no SQL default for this
        /// column.
        /// </summary>
        [Tooltip("Канал ID")]
        [DisplayName("ID")]
        public int ChannelId { get; set; } = 1;

        /// <summary>
        /// DateTime.Now is local machine time and is not the CLR default, so EF Core sends it on
        /// insert. The getdate() default below applies only when the value is left at
        /// default(DateTime), which EF treats as unset.
        /// </summary>
        public DateTime CreatedOn { get; set; } = DateTime.Now;

        /*──────────────────  M S S Q L  fluent mapping  ──────────────────*/
        public static void OnModelCreating(ModelBuilder modelBuilder)
        => modelBuilder.Entity<Kolpor>(entity =>
        {
            entity.ToTable("kolpor");

            entity.HasKey(e => e.KolPorKey);

            // Non-unique indexes named nakey and nanameart use fill factor 90, which leaves about
            // a tenth of each leaf page free before pages split. The nanzok index below uses the
            // server's default fill factor.
            entity.HasIndex(e => e.Nakey, "nakey")
                  .HasFillFactor(90);

            entity.HasIndex(e => e.Nanameart, "nanameart")
                  .HasFillFactor(90);

            entity.HasIndex(e => e.Nanzok, "nanzok");

            entity.Property(e => e.Cdost).HasColumnName("cdost");
            entity.Property(e => e.CreatedOn)
                  .HasDefaultValueSql("(getdate())");
            // decimal(18, 2) keeps two fractional digits, so a value such as 2.375 does not read
            // back unchanged.
            entity.Property(e => e.Elotst).HasColumnType("decimal(18, 2)");
            entity.Property(e => e.FirstPeriod).HasColumnType("decimal(18, 2)");
            // KolPorKey already gets Guid.NewGuid() in C#, so EF sends that value. newid() is used
            // only if the key is left as Guid.Empty, which EF treats as unset.
            entity.Property(e => e.KolPorKey)
                  .HasDefaultValueSql("(newid())");
            entity.Property(e => e.Nakey).HasColumnName("nakey");
            entity.Property(e => e.Nal)
                  .HasColumnType("decimal(18, 2)")
                  .HasColumnName("nal");
            entity.Property(e => e.Nalich)
                  .HasColumnType("decimal(18, 2)")
                  .HasColumnName("nalich");
            entity.Property(e => e.NalichFromPreviousOrders).HasColumnType("decimal(18, 2)");
            entity.Property(e => e.Namaxdays).HasColumnName("namaxdays");
            entity.Property(e => e.Nameasure).HasColumnName("nameasure");
            entity.Property(e => e.Namindays).HasColumnName("namindays");
            // varchar(500) is non-Unicode and holds at most 500 characters; a longer name makes
            // the save fail.
            entity.Property(e => e.Nanameart)
                  .HasMaxLength(500)
                  .IsUnicode(false)
                  .HasColumnName("nanameart");
            // IsRequired makes nanzok, and prname below, NOT NULL, so saving a row with either
            // left null fails in the database.
            entity.Property(e => e.Nanzok)
                  .IsRequired()
                  .HasColumnName("nanzok");
            entity.Property(e => e.Nasubmea).HasColumnName("nasubmea");
            entity.Property(e => e.Nasubmq).HasColumnName("nasubmq");
            // numeric(10, 3) allows seven integer digits and three decimals, so 9999999.999 is the
            // largest value; anything bigger makes the save fail with an overflow.
            entity.Property(e => e.Onlineprod)
                  .HasColumnType("numeric(10, 3)")
                  .HasColumnName("onlineprod");
            entity.Property(e => e.Or1key).HasColumnName("or1key");
            entity.Property(e => e.OrigOrderAmount).HasColumnName("origOrderAmount");
            entity.Property(e => e.OtkazCalc)
                  .HasColumnType("numeric(8, 2)")
                  .HasColumnName("otkazCalc");
            entity.Property(e => e.Por).HasColumnName("por");
            // numeric(10, 4) keeps four decimals, up to 999999.9999, which is finer than the
            // decimal(18, 2) columns. OtkazCalc above, as numeric(8, 2), caps at 999999.99.
            entity.Property(e => e.Pricepok)
                  .HasColumnType("numeric(10, 4)")
                  .HasColumnName("pricepok");
            entity.Property(e => e.Prname)
                  .IsRequired()
                  .HasColumnName("prname");
            entity.Property(e => e.Prod)
                  .HasColumnType("decimal(18, 2)")
                  .HasColumnName("prod");
            entity.Property(e => e.ProdFree).HasColumnType("decimal(18, 2)");
            entity.Property(e => e.ProdNhif).HasColumnType("decimal(18, 2)");
            entity.Property(e => e.SecondPeriod).HasColumnType("decimal(18, 2)");
            // SQL datetime stores time in steps of about 3 ms and cannot hold default(DateTime),
            // so null is the only way to store no value here.
            entity.Property(e => e.Srok)
                  .HasColumnType("datetime")
                  .HasColumnName("srok");
            // Length 36 fits Guid.ToString(), whose default format is 32 hex digits plus 4
            // hyphens. The initializer fills the value, so it is null only if a caller clears it,
            // and then the save fails.
            entity.Property(e => e.SyncId)
                  .IsRequired()
                  .HasMaxLength(36);
            entity.Property(e => e.ThirdPeriod).HasColumnType("decimal(18, 2)");
        });
    }
}
