/*
 * Builds and stores a queued synchronization request for one entity row, persisted to the
 * SyncRequests table through Entity Framework Core. The main constructor reads an ISynchronizable
 * entity's runtime type name and SyncId, takes the query text from the entity's ToQuery for the
 * given table and request type, and tags the request Local or Specific from the marker interfaces
 * the entity implements. The copy constructor and CopyData carry over only the content fields, so
 * a copied request gets its own Id and CreatedOn. OnModelCreating has to run during the context's
 * model building to map the table and key.
 */
using Qualedor.Database.Models.Interfaces;
using Qualedor.Database.Utilities;
using Qualedor.Database.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Qualedor.Database.Models
{
    public class SyncRequest
    {
        public SyncRequest()
        {
        }

        /// <summary>
        /// The new instance keeps the Id and CreatedOn from its initializers. Only the content
        /// fields arrive through CopyData.
        /// </summary>
        public SyncRequest(SyncRequest syncRequest)
        {
            CopyData(syncRequest);
        }

        public SyncRequest(ISynchronizable entity, RequestType requestType, string tableName, string senderId, string? targetId = null, string? userId = null, int urgency = 0)
        {
            var entityType = entity.GetType();
            TableName = tableName;
            // This is the runtime type's short name, not the declared one. A TransferDocument
            // passed as ISynchronizable yields "TransferDocument".
            ModelTypeName = entityType.Name;
            RowSyncId = entity.SyncId;
            
            Type = requestType;
            SenderId = senderId;
            TargetId = targetId;
            UserId = userId;
            Query = entity.ToQuery(tableName, requestType);
            Urgency = urgency;

            // ILocal is tested first, so an entity implementing both ILocal and ISpecific is
            // marked Local. One implementing neither leaves EntityType at its enum default.
            if (entity is ILocal)
            {
                EntityType = EntityType.Local;
            }
            else if (entity is ISpecific)
            {
                EntityType = EntityType.Specific;
            }
        }

        public string? TableName { get; set; }

        public string ModelTypeName { get; set; }

        public string? RowSyncId { get; set; }

        public string? SenderId { get; set; }

        public string? TargetId { get; set; }

        public string? Query { get; set; }

        /// <summary>
        /// No constructor sets Status, so a new request starts at the enum's default value.
        /// </summary>
        public RequestStatus Status { get; set; }

        public RequestType Type { get; set; }

        public string? Message { get; set; }

        public int Urgency { get; set; }

        public string? UserId { get; set; }

        public DateTime? UpdatedOn { get; set; }

        public EntityType EntityType { get; set; }

        /// <summary>
        /// The initializer gives a non-empty Guid, so EF Core sends it on insert. The newid()
        /// default applies only if Id is left as Guid.Empty.
        /// </summary>
        public Guid Id { get; set; } = Guid.NewGuid();

        public DateTime CreatedOn { get; set; } = DateTime.Now;

        /// <summary>
        /// Copies TableName, ModelTypeName, Query, Type, RowSyncId, Urgency, UserId and EntityType.
        /// This instance's Id, CreatedOn, Status, SenderId, TargetId, Message and UpdatedOn are
        /// left unchanged.
        /// </summary>
        public void CopyData(SyncRequest syncRequest)
        {
            TableName = syncRequest.TableName;
            ModelTypeName = syncRequest.ModelTypeName;
            Query = syncRequest.Query;
            Type = syncRequest.Type;
            RowSyncId = syncRequest.RowSyncId;
            Urgency = syncRequest.Urgency;
            UserId = syncRequest.UserId;
            EntityType = syncRequest.EntityType;
        }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<SyncRequest>(entity =>
            {
                entity.ToTable("SyncRequests");

                entity.HasKey(e => e.Id);

                entity.Property(e => e.Id).HasDefaultValueSql("(newid())");
            });
        }
    }
}
