using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Qualedor.Database.Models.Interfaces;
using Qualedor.Extensions;
using Qualedor.Database.Enums;

using Microsoft.EntityFrameworkCore;
using System.Text;

namespace Qualedor.Database.Models;

/// <summary>
/// Row of the "out2" table. Change logging covers only quantity, discount and the after-discount
/// price; see GetChanges.
/// </summary>
public class Out2 : ILocal, ISynchronizable, IFullSync, ILoggable
{
    /// <summary>
    /// The key is created when the object is built, not by the database, so a new row has its key
    /// before it is saved.
    /// </summary>
    public Guid Ou2key { get; set; } = Guid.NewGuid();

    /// <summary>
    /// Foreign key to ou1, refers to ou1Key
    /// </summary>
    public Guid Ou2ou1key { get; set; }

    /// <summary>
    /// Foreign key to in2, refers to in2Key
    /// </summary>
    public Guid Ou2in2key { get; set; }

    /// <summary>
    /// Количество, продадено от партидата = -( SUBMQ* ‘в БРОЙ’)
    /// </summary>
    public int Ou2razkol { get; set; }

    /// <summary>
    /// Снета максимална цена на продажба при един исходящ документ
    /// </summary>
    public decimal Ou2prilev { get; set; }

    /// <summary>
    /// Отстъпка при продажбата в % (decimal=Percent)
    /// </summary>
    public decimal Ou2otst { get; set; }

    /// <summary>
    /// Тип отстъпка 1-без ДДС,2-с ДДС. Default=1
    /// </summary>
    public Qualedor.Database.Enums.DiscountType Ou2typeots { get; set; }

    /// <summary>
    /// Количество, продадено от партидата (при преоценка се определя като Nasubmq * SUBMQ)
    /// </summary>
    public int Ou2submq { get; set; }

    /// <summary>
    /// Използван уст.отстъпки
    /// </summary>
    public Guid? Ou2uslkey { get; set; }

    public int? Ou2artid { get; set; }

    /// <summary>
    /// Цена ПАКА на 1 брой при продажбата от ПАРТИДАТА (по-ранна цена и при липсващата IN2 се държи IN1.IN1PRICE като ПАКА цена). Същият цената в закръглен вид (ANALITATION).
    /// </summary>
    public decimal? Ou2packprice { get; set; }

    /// <summary>
    /// Количество платено в ДДС групи Е,Д,Г,Б (при преоценка се опредя като NASUBMQ*SUBMQ)
    /// </summary>
    public decimal? Ou2nasubmq { get; set; }

    /// <summary>
    /// Продажбена цена след отстъпката НАОКО
    /// </summary>
    public decimal? Ou2afterots { get; set; }

    /// <summary>
    /// Възнаграждение % (decimal=Percent)
    /// </summary>
    public decimal? Ou2reimb { get; set; }

    /// <summary>
    /// Колоната е част от Primary Key за изгонен артикулки по НСО
    /// </summary>
    public Guid Ou2nakey { get; set; }

    /// <summary>
    /// ДДС без НА, лев
    /// </summary>
    public decimal? Ou2dds { get; set; }
    #region Синхронизация
    /// <summary>
    /// Флаг дали обекта трябва да бъде изтрит
    /// </summary>
    public bool IsDeleted { get; set; }

    /// <summary>
    /// Starts as null; it must be set before saving, because the column is not nullable.
    /// </summary>
    public string PharmacyId { get; set; } = null!;

    /// <summary>
    /// Източник на промяната
    /// </summary>
    public string? UpdatedFrom { get; set; }

    /// <summary>
    /// Дата и час на последната промяна
    /// </summary>
    public DateTime? UpdatedOn { get; set; }

    /// <summary>
    /// Синхронизационен идентификатор
    /// </summary>
    public string SyncId { get; set; } = Guid.NewGuid().ToString();
    #endregion
    #region Полета за генериране на експорт
    public bool? ExcludeFromOrder { get; set; }

    public DateTime? UpdateDate { get; set; }
    
    /// <summary>
    /// Local time, taken when the object is built, not when it is saved.
    /// </summary>
    public DateTime InsertDate { get; set; } = DateTime.Now;

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public string? VeteranNZOK { get; set; }

    public int? VeteranDaysPrescribed { get; set; }

    public int? PrescriptionPosition { get; set; }
    #endregion

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Out2>(entity =>
        {
            entity.ToTable("out2");

            entity.HasKey(e => e.Ou2key);

            entity.HasIndex(e => e.Ou2key, "ou2key").IsUnique();

            entity.HasIndex(e => e.Ou2ou1key, "ou2ou1key");

            // EF sends the value set in the class, so getdate() is used only for rows inserted
            // outside EF or left at default(DateTime).
            entity.Property(e => e.CreatedOn)
                      .HasDefaultValueSql("(getdate())")
                      ;

            entity.Property(e => e.InsertDate)
                      .HasColumnName("insertdate")
                      ;

            // numeric(12, 4) holds at most 99,999,999.9999; digits past the fourth decimal are not
            // stored.
            entity.Property(e => e.Ou2afterots)
                      .HasColumnType("numeric(12, 4)")
                      .HasColumnName("ou2afterots")
                      ;

            entity.Property(e => e.Ou2artid)
                      .HasColumnName("ou2artid")
                      ;

            // numeric(5, 2) allows at most 999.99, so a larger VAT amount fails on save.
            entity.Property(e => e.Ou2dds)
                      .HasColumnType("numeric(5, 2)")
                      .HasColumnName("ou2dds")
                      ;

            entity.Property(e => e.Ou2in2key)
                      .HasColumnName("ou2in2key")
                      ;

            entity.Property(e => e.Ou2key)
                      .HasColumnName("ou2key")
                      ;

            entity.Property(e => e.Ou2nakey)
                      .HasColumnName("ou2nakey")
                      ;

            // numeric(12, 3) holds at most 999,999,999.999; only three decimals are kept.
            entity.Property(e => e.Ou2nasubmq)
                      .HasColumnType("numeric(12, 3)")
                      .HasColumnName("ou2nasubmq")
                      ;

            // The money type keeps four decimal places.
            entity.Property(e => e.Ou2otst)
                      .HasColumnType("money")
                      .HasColumnName("ou2otst")
                      ;

            entity.Property(e => e.Ou2ou1key)
                      .HasColumnName("ou2ou1key")
                      ;

            entity.Property(e => e.Ou2packprice)
                      .HasColumnType("numeric(12, 3)")
                      .HasColumnName("ou2packprice")
                      ;

            entity.Property(e => e.Ou2prilev)
                      .HasColumnType("money")
                      .HasColumnName("ou2prilev")
                      ;

            entity.Property(e => e.Ou2razkol)
                      .HasColumnName("ou2razkol")
                      ;

            entity.Property(e => e.Ou2reimb)
                      .HasColumnType("numeric(12, 4)")
                      .HasColumnName("ou2reimb")
                      ;

            entity.Property(e => e.Ou2submq)
                      .HasColumnName("ou2submq")
                      ;

            // EF leaves this column out of the insert when the enum is at its zero value, so the
            // database stores 1 instead.
            entity.Property(e => e.Ou2typeots)
                      .HasDefaultValueSql("('1')")
                      .HasColumnName("ou2typeots")
                      ;

            entity.Property(e => e.Ou2uslkey)
                      .HasColumnName("ou2uslkey")
                      ;

            // 36 is the length of Guid.ToString(), for example
            // "xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx".
            entity.Property(e => e.SyncId)
                       .IsRequired()
                       .HasMaxLength(36);

            entity.Property(e => e.UpdateDate)
                      .HasColumnName("updateDate")
                      ;

            // A fixed-length CHAR(5): shorter codes come back padded with trailing spaces.
            entity.Property(e => e.VeteranNZOK)
                      .HasMaxLength(5)
                      .IsUnicode(false)
                      .IsFixedLength()
                      .HasColumnName("VeteranNZOK")
                      ;
        });
    }

    /// <summary>
    /// Returns an empty string when none of the three fields differ. Throws if originalEntity is
    /// not an Out2, and on null once a field is read.
    /// </summary>
    public string GetChanges(ILoggable originalEntity)
    {
        var _originalEntity = (Out2)originalEntity;
        var changesBuilder = new StringBuilder("Смяна на ");
        // The prefix length, used later to tell whether any change was appended.
        var originalLength = changesBuilder.Length;

        if (Ou2razkol != _originalEntity.Ou2razkol)
        {
            changesBuilder.Append($"количество при продажба от {_originalEntity.Ou2razkol} на {Ou2razkol} ");
        }
        if (Ou2otst != _originalEntity.Ou2otst)
        {
            changesBuilder.Append($"отстъпка при продажба от {_originalEntity.Ou2otst} на {Ou2otst} ");
        }
        // A change from or to null counts as a change; null prints as empty text.
        if (Ou2afterots != _originalEntity.Ou2afterots)
        {
            changesBuilder.Append($"продажна цена при продажба от {_originalEntity.Ou2afterots} на {Ou2afterots} ");
        }
        // The key is added only when something changed; otherwise the prefix alone is cleared, so
        // the caller gets "".
        if (changesBuilder.Length > originalLength)
        {
            changesBuilder.Append($"ou2key: {Ou2key}");
        }
        else
        {
            changesBuilder.Clear();
        }

        return changesBuilder.ToString();
    }
}
