/*
 * This turns a syncable entity into replication text: a SQL INSERT, a SQL UPDATE keyed on SyncId,
 * or a JSON body for callbacks. Column names come from the entity's public properties without
 * [NotMapped]. Values pass through GetDatabaseValueString.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;
using System.Text;
using Qualedor.Database.Models.Interfaces;
using Qualedor.Database.Enums;
using Newtonsoft.Json;

namespace Qualedor.Database.Utilities;

public static class SynchronizationUtilities
{
    public static string ToQuery(this ISynchronizable entity, string tableName, RequestType requestType)
    {
        var stringBuilder = new StringBuilder();

        // Browse all properties that does not have [NotMapped] attribute
        var properties = entity.GetType().GetProperties()
            .Where(property => !Attribute.IsDefined(property, typeof(NotMappedAttribute)));

        switch (requestType)
        {
            case RequestType.Insert:
                // Names and values both come from the same property sequence, so each column lines
                // up with its value. Names are bracketed here but not in UPDATE.
                var propertiesString = string.Join(',', properties.Select(property => "[" + property.Name + "]"));
                var valuesIn = properties.Select(property => property.GetValue(entity).GetDatabaseValueString());

                stringBuilder.Append($"INSERT INTO {tableName} ({propertiesString}) VALUES ({string.Join(',', valuesIn)})");
                break;

            case RequestType.Update:
                var updates = properties.Select(property => property.Name + " = " + property.GetValue(entity).GetDatabaseValueString());

                // Every mapped property is set, including keys and SyncId itself. The row to
                // change is matched by the quoted SyncId.
                stringBuilder.Append($"UPDATE {tableName} SET {string.Join(',', updates)} WHERE SyncId = {entity.SyncId.GetDatabaseValueString()}");
                break;

            case RequestType.Callback:
                // Any RequestType not handled here leaves the builder empty, so the method returns
                // an empty string.
                stringBuilder.Append(JsonConvert.SerializeObject(entity));
                break;
        }

        return stringBuilder.ToString();
    }
}
