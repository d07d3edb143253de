/*
 * Describes a newRecMUA row that pairs a table name and a row SyncId with a request status and a
 * type, and maps it for Entity Framework Core.
 */
using Qualedor.Database.Enums;
using Microsoft.EntityFrameworkCore;
using System;

namespace Qualedor.Database.Models;

public class NewRecMUA
{
    public Guid Id { get; set; } = Guid.NewGuid();

    public string TableName { get; set; }

    public string SyncId { get; set; }

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public RequestStatus Status { get; set; }

    public NewRecType Type { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NewRecMUA>(entity =>
        {
            entity.ToTable("newRecMUA");

            entity.HasKey(e => e.Id);

            // The SQL defaults apply only when EF sends no value; the initializers already set Id
            // and CreatedOn, so the defaults serve inserts made outside EF.
            entity.Property(e => e.Id)
                .HasDefaultValueSql("(newid())");
            entity.Property(e => e.CreatedOn)
                .HasDefaultValueSql("(getdate())");

            // 36 characters fit a hyphenated Guid string.
            entity.Property(e => e.SyncId)
                .IsRequired()
                .HasMaxLength(36)
                .IsUnicode(false);
            entity.Property(e => e.TableName)
                .IsRequired()
                .IsUnicode(false);
        });
    }
}
