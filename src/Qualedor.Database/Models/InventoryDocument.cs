/*
 * Holds the header of an inventory: number, status, type, start and end times, and six money
 * totals kept as plain stored values, plus the synchronization fields shared with the other
 * models.
 */
using System;
using Qualedor.Database.Models.Interfaces;
using Qualedor.Database.Enums;
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models;

public class InventoryDocument : ILocal, ISynchronizable
{
    public Guid Id { get; set; } = Guid.NewGuid();

    public string DocumentNumber { get; set; }

    /// <summary>
    /// Set to local time on construction; EndedOn stays null until assigned.
    /// </summary>
    public DateTime StartedOn { get; set; } = DateTime.Now;

    public DateTime? EndedOn { get; set; }

    public InventoryStatus Status { get; set; }

    public InventoryType Type { get; set; }

    /// <summary>
    /// The Start and End totals are stored as given; this class neither computes nor checks them.
    /// </summary>
    public decimal StartPurchasePriceSum { get; set; }

    public decimal StartSalePriceSum { get; set; }

    public decimal StartVATSum { get; set; }

    public decimal EndPurchasePriceSum { get; set; }

    public decimal EndSalePriceSum { get; set; }

    public decimal EndVATSum { get; set; }

    public string PharmacyId { get; set; }

    public string UserId { get; set; }

    public DateTime? UpdatedOn { get; set; }

    public string UpdatedFrom { get; set; }

    public bool IsDeleted { get; set; }

    public string SyncId { get; set; } = Guid.NewGuid().ToString();

    public DateTime CreatedOn { get; set; } = DateTime.Now;
}
