/*
 * Holds a per-location record tied to an article key, with local quantity limits, prices, colors
 * and sale-mode flags, and builds a log message from changes to its two sale-mode flags.
 * GetChanges returns an empty string when neither flag changed.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text;
using Qualedor.Database.Models.Interfaces;
using Qualedor.Database.Enums;

namespace Qualedor.Database.Models;

public class NamesLocal : ILocal, ISynchronizable, IFullSync, ILoggable
{
    [Key]
    public Guid Id { get; set; }
    public Guid NamesKey { get; set; }
    public string Location { get; set; }
    public int? MinQtyFreeSale { get; set; }
    public int? MaxQtyFreeSale { get; set; }
    public int MinQtyNhifSale { get; set; }
    public int MaxQtyNhifSale { get; set; }
    public decimal? LocalPriceFreeSale { get; set; }
    public decimal? LocalPriceNhifSale { get; set; }
    public bool IsDeleted { get; set; } = false;
    public string SyncId { get; set; }
    public string UpdatedFrom { get; set; }
    public string PharmacyId { get; set; }
    public bool SellBySubmeasure { get; set; }
    public bool SellByBlister { get; set; } = false;
    public decimal? TextColor { get; set; }
    public decimal? ColumnColor { get; set; }
    public SalePriceType? SalePriceTypeByFree { get; set; }
    public SalePriceType? SalePriceTypeByNhif { get; set; }
    public string UpdatedBy { get; set; }
    public DateTime CreatedOn { get; set; }
    public DateTime? UpdatedOn { get; set; }
    public string GetChanges(ILoggable originalEntity)
    {
        // originalEntity must be a non-null NamesLocal; another type fails the cast and null fails
        // at the first comparison.
        NamesLocal localName = (NamesLocal) originalEntity;
            
        var sb = new StringBuilder($"Артикул с ключ: {NamesKey} ");
        var initialLength = sb.Length;

        if (SellBySubmeasure != localName.SellBySubmeasure)
        {
            // Interpolating null adds nothing, so a true value leaves the sentence without "не"
            // and false inserts it.
            sb.Append($"е сменен да {(SellBySubmeasure ? null : "не")} се продава на подмярка. ");
        }

        if (SellByBlister != localName.SellByBlister)
        {
            sb.Append($"е сменен да {(SellByBlister ? null : "не")} се продава на бллистер. ");
        }
          

        // Unlike Name.GetChanges no key is appended, because the prefix already contains NamesKey.
        if (sb.Length == initialLength)
        {
            sb.Clear();
        }
        return sb.ToString();
    }
}
