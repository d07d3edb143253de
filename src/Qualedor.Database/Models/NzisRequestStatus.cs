/*
 * Maps the NzisRequestStatus lookup table of ids with two description columns; its OnModelCreating
 * must be applied to the context's ModelBuilder.
 */
using Microsoft.EntityFrameworkCore;

using System.ComponentModel.DataAnnotations;

namespace Qualedor.Database.Models;

public class NzisRequestStatus
{

    [Key]
    public int Id { get; set; }

    public string DescriptionEn { get; set; }

    public string DescriptionBg { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NzisRequestStatus>(entity =>
        {
            entity.ToTable("NzisRequestStatus");

            // ValueGeneratedNever means no id is generated, so each inserted row must carry its
            // own id, and a repeated id collides on the key.
            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");

            entity.Property(e => e.DescriptionBg)
                .HasColumnName("descriptionBg");

            entity.Property(e => e.DescriptionEn)
                .HasColumnName("descriptionEn");

        });

    }
}
