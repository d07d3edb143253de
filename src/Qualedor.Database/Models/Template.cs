/*
 * Entity for a saved report template, stored in the Templates table and usable for synchronization
 * through ISynchronizable. Column, ordering, grouping, filter and date settings are kept as plain
 * strings whose format is not defined here. OnModelCreating maps the table, a non-clustered key on
 * Id and a database default for CreatedOn.
 */
using Qualedor.Database.Models.Interfaces;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace Qualedor.Database.Models
{
    public class Template : ISynchronizable
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public string Name { get; set; }
        public string ColumnKeys { get; set; }
        public string OrderByColumns { get; set; }
        public string GroupByColumns { get; set; }
        public string StartDateExpression { get; set; }
        public string EndDateExpression { get; set; }
        public string SelectedTemplateOptions { get; set; }
        public string ReportIdentifier { get; set; }
        public string FiltrationKeys { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// SyncId is a separate GUID string, generated fresh for each new instance, and is
        /// independent of Id.
        /// </summary>
        public string SyncId { get; set; } = Guid.NewGuid().ToString();
        public string PharmacyId { get; set; }
        public string UpdatedFrom { get; set; }
        public string CustomFilters { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public DateTime CreatedOn { get; set; } = DateTime.Now;
        public string ColumnKeysOrderBy { get; set; }
        public Guid? OriginTemplateId { get; set; }
        public string UserId { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Template>(entity =>
            {
                entity.ToTable("Templates");

                // A non-clustered primary key, so the random GUID values do not set the physical
                // row order.
                entity.HasKey(e => e.Id)
                    .IsClustered(false);

                // Id is never generated by the database, so EF Core always sends the value,
                // normally the one from the initializer.
                entity.Property(e => e.Id).ValueGeneratedNever();

                // The initializer already sets a non-default CreatedOn, so EF Core sends the
                // client's local time and getdate() fills it only for inserts made outside this
                // model.
                entity.Property(e => e.CreatedOn).HasDefaultValueSql("(getdate())");
            });
        }
    }
}
