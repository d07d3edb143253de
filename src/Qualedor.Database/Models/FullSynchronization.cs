/*
 * Stores a request record with a RequestStatus, a start date, a pharmacy id and a DaysBackwards
 * count that defaults to 2. New instances get fresh GUIDs for Id and SyncId and a local-time
 * CreatedOn.
 */
using Qualedor.Database.Models.Interfaces;
using Qualedor.Database.Enums;
using Microsoft.EntityFrameworkCore;
using System;

namespace Qualedor.Database.Models;

public class FullSynchronization : ILocal, ISynchronizable
{
    public RequestStatus Status { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime? UpdatedOn { get; set; }
    public string PharmacyId { get; set; }
    public string UpdatedFrom { get; set; }
    public bool IsDeleted { get; set; }
    public Guid Id { get; set; } = Guid.NewGuid();
    public int DaysBackwards { get; set; } = 2;
    public DateTime CreatedOn { get; set; } = DateTime.Now;
    public string SyncId { get; set; } = Guid.NewGuid().ToString();
}
