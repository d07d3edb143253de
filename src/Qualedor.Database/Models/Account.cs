/*
 * Account rows record entries with a user, a function code, a date, a text, a status, a computer
 * name and a document number, scoped to a pharmacy and carrying the shared sync fields. The static
 * OnModelCreating maps the class to the "account" table with lowercase column names. It also adds
 * three indexes with fill factor 90 and sets the length and type rules for each column. The
 * mapping only takes effect when a context passes its ModelBuilder to this method.
 */
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Qualedor.Database.Models;

public class Account : ILocal, ISynchronizable
{
    /// <summary>
    /// Primary key (see HasKey below), generated on the client when the object is constructed, so
    /// new rows already have a key before saving.
    /// </summary>
    public Guid Id { get; set; } = Guid.NewGuid();

    public string? Acuser { get; set; }

    public int? Acfunc { get; set; }

    public DateTime Acdate { get; set; }

    public string? Actext { get; set; }

    public bool? Acstatus { get; set; }

    public string? Accomputer { get; set; }

    public string? Acnomdoc { get; set; }

    public string? PharmacyId { get; set; }

    /// <summary>
    /// Each new instance gets its own GUID string. The SQL built for sync updates matches rows by
    /// this value.
    /// </summary>
    public string SyncId { get; set; } = Guid.NewGuid().ToString();

    public DateTime CreatedOn { get; set; } = DateTime.Now;

    public DateTime? UpdatedOn { get; set; }

    public string? UpdatedFrom { get; set; }

    public bool IsDeleted { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder) =>
        modelBuilder.Entity<Account>(entity =>
        {
            entity.ToTable("account");

            entity.HasKey(e => e.Id);

            // Fill factor 90 leaves about a tenth of each index page free when the index is built.
            entity.HasIndex(e => e.Acdate, "acdate")
                .HasFillFactor(90);

            entity.HasIndex(e => e.Acfunc, "acfunc")
                .HasFillFactor(90);

            entity.HasIndex(e => e.Acuser, "acuser")
                .HasFillFactor(90);

            // IsRequired makes the column non-nullable even though the property is a nullable
            // string. IsFixedLength with HasMaxLength(50) gives a padded, non-Unicode 50-character
            // column.
            entity.Property(e => e.Accomputer)
                .IsRequired()
                .HasMaxLength(50)
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnName("accomputer");

            entity.Property(e => e.Acdate)
                .HasColumnName("acdate")
                .HasColumnType("datetime");

            entity.Property(e => e.Acfunc)
                .HasColumnName("acfunc");

            entity.Property(e => e.Acnomdoc)
                .HasMaxLength(16)
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnName("acnomdoc");

            // Configured as a required, fixed one-character, non-Unicode column.
            entity.Property(e => e.Acstatus)
                .IsRequired()
                .HasMaxLength(1)
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnName("acstatus");

            // Stored in a "text" column with no length limit, and non-nullable in the schema.
            entity.Property(e => e.Actext)
                .IsRequired()
                .HasColumnType("text")
                .HasColumnName("actext");

            entity.Property(e => e.Acuser)
                .HasColumnName("acuser");
        });
}
