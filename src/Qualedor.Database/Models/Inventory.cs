/*
 * Holds one article line of an inventory, tied to its header by InventoryDocumentId, with an
 * available quantity next to counted quantities. The NotMapped properties derive whole-measure
 * quantities and money totals on each read instead of storing them, and every money sum multiplies
 * by CountedQuantity.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Qualedor.Database.Models.Interfaces;
using Qualedor.Extensions;
using Qualedor.Database.Enums;

namespace Qualedor.Database.Models;

public class Inventory : ILocal, ISynchronizable
{
    public Guid Id { get; set; } = Guid.NewGuid();

    public Guid? DeliveryArticleKey { get; set; }

    public Guid ArticleKey { get; set; }

    public decimal SalePrice { get; set; }

    public decimal? PurchasePriceVAT { get; set; }

    public DateTime? ExpirationDate { get; set; }

    public decimal SalePriceNhif { get; set; }

    public string Position { get; set; }

    public string SerialNumber { get; set; }

    public DateTime? UpdatedOn { get; set; }

    public string Measure { get; set; }

    public int SubmeasureQuantity { get; set; }

    public int Blisters { get; set; }

    public int AvailableQuantity { get; set; }

    public int CountedQuantity { get; set; }

    public int CountedSubmeasureQuantity { get; set; }

    public int CountedBlisters { get; set; }

    public string PharmacyId { get; set; }

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public string UpdatedFrom { get; set; }

    public bool IsDeleted { get; set; }

    public string SyncId { get; set; } = Guid.NewGuid().ToString();

    public string UserId { get; set; }

    public InventoryType InventoryType { get; set; }

    public string Submeasure { get; set; }

    public decimal VATRate { get; set; }

    public Guid InventoryDocumentId { get; set; }

    public InventoryStatus Status { get; set; }

    /// <summary>
    /// Integer division with the remainder dropped: AvailableQuantity 25 and SubmeasureQuantity 10
    /// give 2. A zero or negative value on either side gives 0, which also avoids division by zero.
    /// </summary>
    [NotMapped]
    public int AvailableQuantityInMeasure => AvailableQuantity <= 0 || SubmeasureQuantity <= 0 ? 0 : AvailableQuantity / SubmeasureQuantity;

    /// <summary>
    /// Multiplies Blisters by the whole-measure count above, so 2 measures with Blisters of 3 give
    /// 6; units in the dropped remainder add nothing.
    /// </summary>
    [NotMapped]
    public int AvailableBlisters => Blisters * AvailableQuantityInMeasure;

    /// <summary>
    /// A missing PurchasePriceVAT counts as 0 before the per-unit result of
    /// CalculatePriceWithoutVAT with VATRate is multiplied by CountedQuantity.
    /// </summary>
    [NotMapped]
    public decimal PurchasePriceSum => CountedQuantity * (PurchasePriceVAT ?? 0).CalculatePriceWithoutVAT(VATRate);

    [NotMapped]
    public decimal SalePriceSum => CountedQuantity * SalePrice;

    /// <summary>
    /// Same shape as PurchasePriceSum, but the per-unit amount comes from CalculateVATValue.
    /// </summary>
    [NotMapped]
    public decimal VATSum => CountedQuantity * (PurchasePriceVAT ?? 0).CalculateVATValue(VATRate);
}
