/*
 * Describes one NHIF report entry for a period, with enum types, PIS identifiers, sums and sync
 * fields; OnModelCreating sets only the table and key, leaving other columns to EF Core
 * conventions.
 */
using Qualedor.Database.Models.Interfaces;
using Qualedor.Database.Enums;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;

namespace Qualedor.Database.Models;

public class NhifReport : ISynchronizable
{
    /// <summary>
    /// The initializer gives each instance a Guid key before saving, so EF inserts that value as
    /// is.
    /// </summary>
    [Key]
    public Guid Id { get; set; } = Guid.NewGuid();
    public DateTime CreatedOn { get; set; } = DateTime.Now;
    public string SyncId { get; set; } = Guid.NewGuid().ToString();
    public int PeriodId { get; set; }

    public GeneralType GeneralType { get; set; }

    public ReportType ReportType { get; set; }

    public string Piscode { get; set; }

    public string PisNumber { get; set; }

    public string PharmacyNumber { get; set; }

    public DateTime? UpdatedOn { get; set; }
    /// <summary>
    /// By convention PisSum and PisBonus map to floating-point columns, so amounts are stored as
    /// approximate binary values.
    /// </summary>
    public double PisSum { get; set; }

    public double PisBonus { get; set; }
    public bool IsDeleted { get; set; }
    public string UpdatedFrom { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NhifReport>(entity =>
        {
            entity.ToTable("NhifReports");

            entity.HasKey(x => x.Id);
        });
    }
}
