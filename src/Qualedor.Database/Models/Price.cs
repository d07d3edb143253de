/*
 * Maps one drug price row to the "prices" table through Entity Framework Core, with Bulgarian
 * display names on the properties for on-screen labels. The static OnModelCreating method has to
 * be called while the context builds its model; without it, EF Core falls back to conventions for
 * the table name, indexes and column shapes. Id, SyncId and CreatedOn get client-side values on
 * construction. The database defaults declared for Id and CreatedOn therefore only apply when code
 * resets those properties to their CLR defaults.
 */
using Qualedor.Utils;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Qualedor.Database.Models.Interfaces;

namespace Qualedor.Database.Models
{
    public class Price : ISynchronizable, IUrgent
    {
        /// <summary>
        /// Set on construction, so a new row has its key before saving. EF Core uses the newid()
        /// default configured below only when this value is Guid.Empty.
        /// </summary>
        public Guid Id { get; set; } = Guid.NewGuid();

        /// <summary>
        /// A fresh GUID string for each instance. No length or index is configured for it in this
        /// mapping.
        /// </summary>
        public string SyncId { get; set; } = Guid.NewGuid().ToString();

        /// <summary>
        /// DateTime.Now is local time, so stored values depend on the machine's time zone. The
        /// getdate() default is used only if this is left at DateTime.MinValue.
        /// </summary>
        public DateTime CreatedOn { get; set; } = DateTime.Now;

        /// <summary>
        /// Indexed on its own and together with Drugcode (index "perdrucode").
        /// </summary>
        public int Periodid { get; set; }

        [DisplayName("Код")]
        public string Drugcode { get; set; } = null!;

        [DisplayName("Цена аптека")]
        public double Pricepharm { get; set; }

        [DisplayName("Реимбурс")]
        public double Pricereimb { get; set; }

        [DisplayName("Продажна цена")]
        public double Priceprod { get; set; }

        [DisplayName("Реимбурсира ли се")]
        public bool Reimb { get; set; }

        [DisplayName("Напълно платено")]
        public bool Dpor { get; set; }

        [DisplayName("Кратност")]
        public double Coef { get; set; }

        [DisplayName("Протокол")]
        public int Typeid { get; set; }

        /// <summary>
        /// Like Dway, Dgroup, Dpodgroup, Drefpay and Dnarko, this maps to a one-character fixed
        /// non-Unicode column, so only single-character values fit.
        /// </summary>
        public string Dpay { get; set; } = null!;

        public string Dway { get; set; } = null!;

        [DisplayName("Тип лекарство")]
        public string Dgroup { get; set; } = null!;

        [DisplayName("Подтип")]
        public string Dpodgroup { get; set; } = null!;

        public string Drefpay { get; set; } = null!;

        [DisplayName("Наркотично")]
        public string Dnarko { get; set; } = null!;

        [DisplayName("Делимо")]
        public bool Ddelimo { get; set; }

        /// <summary>
        /// Fixed-length text, 50 characters here. Like Medform, Infoactqty, Infopackco and
        /// Pricename, values read back carry trailing spaces up to the column width and may need
        /// trimming before comparison.
        /// </summary>
        [DisplayName("Генерика")]
        public string Genname { get; set; } = null!;

        [DisplayName("Медицинска форма")]
        public string Medform { get; set; } = null!;

        [DisplayName("Количество активно вещество")]
        public string Infoactqty { get; set; } = null!;

        [DisplayName("Брой в опаковка")]
        public string Infopackco { get; set; } = null!;

        /// <summary>
        /// Nullable, so a missing price stays null rather than 0. It has no explicit column name,
        /// so EF Core names the column after the property.
        /// </summary>
        [DisplayName("Пределна цена")]
        public double? PricePred { get; set; }

        [DisplayName("Максимално доплащане от пациента")]
        public double? PriceMaxZol { get; set; }

        /// <summary>
        /// Configured below as one fixed non-Unicode character, without an explicit column name.
        /// </summary>
        [DisplayName("Договорена отстъпка")]
        public string PriceOts { get; set; } = null!;

        [DisplayName("Лекарство")]
        public string Pricename { get; set; } = null!;

        [DisplayName("Код за заместване")]
        public int? Pricematch { get; set; }

        /// <summary>
        /// UpdatedFrom, IsDeleted and UpdatedOn get no configuration below and take EF Core's
        /// conventional mapping.
        /// </summary>
        public string? UpdatedFrom { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime? UpdatedOn { get; set; }


        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Price>(entity =>
            {
				entity.ToTable("prices");
                entity.HasKey(e => e.Id);

                // Fill factor 90 leaves 10% free space in each index page, which lets SQL Server
                // absorb inserts with fewer page splits.
                entity.HasIndex(e => e.Drugcode, "drugcode")
                    .HasFillFactor(90);

                // Composite index on period first, then drug code.
                entity.HasIndex(e => new { e.Periodid, e.Drugcode }, "perdrucode")
                    .HasFillFactor(90);

                entity.HasIndex(e => e.Periodid, "periodid")
                    .HasFillFactor(90);

                entity.Property(e => e.Id).HasDefaultValueSql("(newid())");

                entity.Property(e => e.Coef).HasColumnName("coef");

                entity.Property(e => e.CreatedOn).HasDefaultValueSql("(getdate())");

                entity.Property(e => e.Ddelimo).HasColumnName("ddelimo");

                entity.Property(e => e.Dgroup)
                    .HasMaxLength(1)
                    .IsUnicode(false)
                    .IsFixedLength()
                    .HasColumnName("dgroup");

                entity.Property(e => e.Dnarko)
                    .HasMaxLength(1)
                    .IsUnicode(false)
                    .IsFixedLength()
                    .HasColumnName("dnarko");

                entity.Property(e => e.Dpay)
                    .HasMaxLength(1)
                    .IsUnicode(false)
                    .IsFixedLength()
                    .HasColumnName("dpay");

                entity.Property(e => e.Dpodgroup)
                    .HasMaxLength(1)
                    .IsUnicode(false)
                    .IsFixedLength()
                    .HasColumnName("dpodgroup");

                entity.Property(e => e.Dpor).HasColumnName("dpor");

                entity.Property(e => e.Drefpay)
                    .HasMaxLength(1)
                    .IsUnicode(false)
                    .IsFixedLength()
                    .HasColumnName("drefpay");

                // Required makes the column NOT NULL. With a fixed length of 5, a code such as
                // "A12" is stored as "A12" followed by two spaces.
                entity.Property(e => e.Drugcode)
                    .IsRequired()
                    .HasMaxLength(5)
                    .IsUnicode(false)
                    .IsFixedLength()
                    .HasColumnName("drugcode");

                entity.Property(e => e.Dway)
                    .HasMaxLength(1)
                    .IsUnicode(false)
                    .IsFixedLength()
                    .HasColumnName("dway");

                entity.Property(e => e.Genname)
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .IsFixedLength()
                    .HasColumnName("genname");

                entity.Property(e => e.Infoactqty)
                    .HasMaxLength(20)
                    .IsUnicode(false)
                    .IsFixedLength()
                    .HasColumnName("infoactqty");

                entity.Property(e => e.Infopackco)
                    .HasMaxLength(20)
                    .IsUnicode(false)
                    .IsFixedLength()
                    .HasColumnName("infopackco");

                entity.Property(e => e.Medform)
                    .HasMaxLength(30)
                    .IsUnicode(false)
                    .IsFixedLength()
                    .HasColumnName("medform");

                entity.Property(e => e.Periodid).HasColumnName("periodid");

                // No HasColumnName here, so the column keeps the property's casing, unlike the
                // lower-case names around it.
                entity.Property(e => e.PriceOts)
                    .HasMaxLength(1)
                    .IsUnicode(false)
                    .IsFixedLength();

                entity.Property(e => e.Pricematch).HasColumnName("pricematch");

                entity.Property(e => e.Pricename)
                    .HasMaxLength(60)
                    .IsUnicode(false)
                    .IsFixedLength()
                    .HasColumnName("pricename");

                entity.Property(e => e.Pricepharm).HasColumnName("pricepharm");

                entity.Property(e => e.Priceprod).HasColumnName("priceprod");

                entity.Property(e => e.Pricereimb).HasColumnName("pricereimb");

                entity.Property(e => e.Reimb).HasColumnName("reimb");

                entity.Property(e => e.Typeid).HasColumnName("typeid");
            });
        }
    }
}
