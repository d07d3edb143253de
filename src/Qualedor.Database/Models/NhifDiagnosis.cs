/*
 * Stores one diagnosis code of an NHIF message with its validity range, plus the same sync fields
 * as the other Nhif models; OnModelCreating maps it to NhifDiagnoses.
 */
namespace Qualedor.Database.Models;
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;

public class NhifDiagnosis : ILocal, ISynchronizable
{
    [Key]
    public long Id { get; set; }

    public string MessageId { get; set; }

    public string MkbCode { get; set; }

    public DateTime MkbFrom { get; set; }

    /// <summary>
    /// A null MkbTo leaves the range open-ended, while MkbFrom is a non-nullable DateTime that is
    /// always stored and defaults to DateTime.MinValue if never set.
    /// </summary>
    public DateTime? MkbTo { get; set; }

    public string ChangeReason { get; set; }

    public string PharmacyId { get; set; }

    public string UpdatedFrom { get; set; }

    public string SyncId { get; set; } = Guid.NewGuid().ToString();

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public bool IsDeleted { get; set; }

    public DateTime? UpdatedOn { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NhifDiagnosis>(entity =>
        {
            entity.ToTable("NhifDiagnoses");

            entity.HasKey(x => x.Id);

            entity.Property(e => e.ChangeReason)
                .HasColumnName("changeReason");
            // The database generates Id on insert, so a new row's Id stays 0 until SaveChanges
            // returns.
            entity.Property(e => e.Id)
                .ValueGeneratedOnAdd()
                .HasColumnName("ID");
            // MessageId is capped at 36 characters, the length of a hyphenated Guid string.
            entity.Property(e => e.MessageId)
                .IsRequired()
                .HasMaxLength(36)
                .HasColumnName("messageID");
            entity.Property(e => e.MkbCode)
                .IsRequired()
                .HasColumnName("mkbCode");
            entity.Property(e => e.MkbFrom)
                .HasColumnName("mkbFrom");
            entity.Property(e => e.MkbTo)
                .HasColumnName("mkbTo");
        });
    }
}
