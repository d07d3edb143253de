/*
 * Maps rows of the NzisWarnings table, each holding one code and description tied to a message and
 * a target; OnModelCreating must be applied to the context's ModelBuilder.
 */
using Microsoft.EntityFrameworkCore;

using System.ComponentModel.DataAnnotations;

namespace Qualedor.Database.Models;

/// <summary>
/// second table for NrnRequests
/// </summary>
public class NzisWarning
{
    [Required]
    public DateTime CreatedOn { get; set; } = DateTime.Now;

    [Required]
    [MaxLength(36)]
    public string MessageId { get; set; }
    [Required]
    public string MessageType { get; set; }
    [Required]
    public string Code { get; set; }
    [Required]
    public string Description { get; set; }

    [Required]
    public string Source { get; set; }
    [Required]
    public string NrnTarget { get; set; }

    [Required]
    public bool IsError { get; set; }
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NzisWarning>(entity =>
        {
            entity.ToTable("NzisWarnings");
            // Composite key: only one row may exist per MessageId, NrnTarget and Code, so saving
            // the same code twice for one message and target fails.
            entity.HasKey(x=> new
            {
                x.MessageId,
                x.NrnTarget,
                x.Code
            });

        });
    }
}
