/*
 * Maps keyless NewRecASS rows pairing a table name with an integer; EF Core cannot track or save
 * keyless entities.
 */
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Models;

public class NewRecASS
{
    public string TableName { get; set; }

    public int AddedKey { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<NewRecASS>(entity =>
        {
            entity.HasNoKey();

            entity.ToTable("NewRecASS");
        });
    }
}
