/*
 * Tests QualedorDbContext against SQLite databases opened through SqlServerStandIn, whose
 * connections add the newid and getdate functions that the mappings' defaults call. An in-memory
 * database lives as long as its connection stays open, so tests keep one connection and may open
 * several contexts on it to read back what another context wrote. The tests check that every model
 * class is mapped, that saved rows come back with database defaults filled in, and that
 * SyncRequest queries copy an entity into a second, separate database. The last test builds the
 * SQL Server create script without connecting and checks its clustered indexes against the primary
 * keys.
 */
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Qualedor.Database.Enums;
using Qualedor.Database.Models;
using Qualedor.Database.Models.Interfaces;
using Qualedor.Database.Stubs;
using Qualedor.Database.Utilities;
using Qualedor.Utils;

namespace Qualedor.Database.Tests;

public class DatabaseTests
{
    /// <summary>
    /// The new context creates the schema on the caller's connection, so any later context on the
    /// same open connection sees the same tables and rows.
    /// </summary>
    private static QualedorDbContext CreateDatabase(SqliteConnection connection)
    {
        var context = new QualedorDbContext(SqlServerStandIn.CreateOptions(connection));
        // An in-memory database starts empty; without EnsureCreated, SaveChanges and raw SQL would
        // meet missing tables.
        context.Database.EnsureCreated();

        return context;
    }

    /// <summary>
    /// Fixed values let tests compare a copy field by field; PharmacyId is the same pharmacy id
    /// that the sync tests pass to SyncRequest.
    /// </summary>
    private static Account NewAccount() => new()
    {
        Acuser = "admin", Acfunc = 3, Acdate = new DateTime(2026, 12, 1, 9, 30, 0), Actext = "Отваряне на смяна",
        Acstatus = true, Accomputer = "КАСА-1", PharmacyId = "pharmacy-1"
    };

    [Fact]
    public void EveryModelIsInTheContext()
    {
        // No EnsureCreated here, because only the model metadata is read and no tables are
        // touched.
        using var connection = SqlServerStandIn.OpenConnection();
        using var context = new QualedorDbContext(SqlServerStandIn.CreateOptions(connection));

        // Top-level classes of the Models namespace, except SettingInfo, must each have an entity
        // type; nested classes are not checked.
        var models = typeof(QualedorDbContext).Assembly.GetTypes()
            .Where(type => type.Namespace == "Qualedor.Database.Models" && type.IsClass && !type.IsNested && type != typeof(SettingInfo));

        // FindEntityType returns null for a CLR type the model does not map, so any unmapped model
        // class fails here.
        Assert.All(models, model => Assert.NotNull(context.Model.FindEntityType(model)));
    }

    [Fact]
    public void ModelsAreSavedAndReadBack()
    {
        using var connection = SqlServerStandIn.OpenConnection();
        // The writing context is disposed before a fresh one reads, so the checks see database
        // values rather than tracked instances.
        using (var context = CreateDatabase(connection))
        {
            var key = SettingKey.DecimalPlaces;
            // Uses only the key's first category, or null when it has none.
            var info = SettingInfo.Create(key, key.GetTitle(), key.GetDescription(), key.GetDetailedDescription(),
                key.GetSettingCategories()?.FirstOrDefault(), key.GetValueType());

            // Makey and CreatedOn are left at their CLR defaults, which EF treats as unset for
            // columns with a database default; the checks below expect newid() and getdate() to
            // have filled them.
            context.AddRange(NewAccount(), new Setting(info), new Match { Makey = Guid.Empty, CreatedOn = default, Maname = "АНАЛГИН" });
            context.SaveChanges();
        }

        using (var context = new QualedorDbContext(SqlServerStandIn.CreateOptions(connection)))
        {
            Assert.Equal("Отваряне на смяна", context.Set<Account>().Single().Actext);
            // A Setting built from the DecimalPlaces info stores that key's default value, "2".
            Assert.Equal("2", context.Set<Setting>().Single(setting => setting.Key == SettingKey.DecimalPlaces).Value);

            var match = context.Set<Match>().Single();
            Assert.NotEqual(Guid.Empty, match.Makey);
            // Only the date is compared, because getdate() gives the clock time at the insert.
            Assert.Equal(DateTime.Today, match.CreatedOn.Date);
        }
    }

    [Fact]
    public void SyncRequestsCarryAnEntityToAnotherDatabase()
    {
        // Two connections give two independent in-memory databases, standing for a pharmacy and
        // the central server.
        using var pharmacyConnection = SqlServerStandIn.OpenConnection();
        using var centralConnection = SqlServerStandIn.OpenConnection();
        using var pharmacy = CreateDatabase(pharmacyConnection);
        using var central = CreateDatabase(centralConnection);

        var account = NewAccount();
        pharmacy.Add(account);
        pharmacy.SaveChanges();

        // Query is SQL text built from the entity's current values, the table name and the
        // pharmacy id, and is run as it stands on the other database.
        var insert = new SyncRequest(account, RequestType.Insert, "account", "pharmacy-1");
        central.Database.ExecuteSqlRaw(insert.Query);

        Assert.Equal(EntityType.Local, insert.EntityType);
        var copy = central.Set<Account>().AsNoTracking().Single();
        // Id, date, status and text must arrive unchanged.
        Assert.Equal((account.Id, account.Acdate, account.Acstatus, account.Actext), (copy.Id, copy.Acdate, copy.Acstatus, copy.Actext));

        account.Actext = "Затваряне на смяна";
        account.Acstatus = false;
        account.Acnomdoc = "True";
        pharmacy.SaveChanges();
        // The Update query must carry the values changed after the insert.
        central.Database.ExecuteSqlRaw(new SyncRequest(account, RequestType.Update, "account", "pharmacy-1").Query);

        copy = central.Set<Account>().AsNoTracking().Single();
        Assert.Equal(("Затваряне на смяна", false, "True"), (copy.Actext, copy.Acstatus, copy.Acnomdoc));

        var callback = new SyncRequest(account, RequestType.Callback, "account", "pharmacy-1");
        // For Callback, Query holds the entity as JSON rather than SQL, so it deserializes back to
        // an Account with the same SyncId.
        Assert.Equal(account.SyncId, JsonConvert.DeserializeObject<Account>(callback.Query).SyncId);
    }

    [Fact]
    public void EverySynchronizableModelIsInsertedByItsSyncQuery()
    {
        using var connection = SqlServerStandIn.OpenConnection();
        using var central = CreateDatabase(connection);

        // Every mapped entity type whose class implements ISynchronizable is checked.
        var synchronizable = central.Model.GetEntityTypes().Where(type => typeof(ISynchronizable).IsAssignableFrom(type.ClrType));

        Assert.All(synchronizable, type =>
        {
            // Each type needs a parameterless constructor for this test.
            var entity = (ISynchronizable)Activator.CreateInstance(type.ClrType);
            // Required properties left null are filled so the insert passes NOT NULL: strings get
            // "1", and other types get their default, e.g. 0 for int, after unwrapping
            // Nullable<T>.
            foreach (var property in type.GetProperties().Where(property => !property.IsNullable && property.PropertyInfo.GetValue(entity) == null))
            {
                var clrType = Nullable.GetUnderlyingType(property.ClrType) ?? property.ClrType;
                property.PropertyInfo.SetValue(entity, clrType == typeof(string) ? "1" : Activator.CreateInstance(clrType));
            }

            var table = type.GetTableName();
            // The alias is Value because SqlQueryRaw for a scalar type reads the column named
            // Value.
            var countQuery = "SELECT COUNT(*) AS Value FROM " + table;
            // The local function runs the query again on each call, so before and after counts are
            // fresh.
            int CountRows() => central.Database.SqlQueryRaw<int>(countQuery).AsEnumerable().Single();
            var before = CountRows();

            central.Database.ExecuteSqlRaw(new SyncRequest(entity, RequestType.Insert, table, "pharmacy-1").Query);

            // The sync query must add exactly one row to the entity's table.
            Assert.Equal(before + 1, CountRows());
        });
    }

    [Fact]
    public void SqlServerSchemaClustersEachTableOnce()
    {
        // GenerateCreateScript only builds DDL from the model, so the connection string is never
        // used to connect.
        using var context = new QualedorDbContext(new DbContextOptionsBuilder().UseSqlServer("Server=none").Options);
        var script = context.Database.GenerateCreateScript();

        // Group 1 captures the table name of each clustered index in the script.
        var clusteredIndexes = System.Text.RegularExpressions.Regex.Matches(script, @"CREATE CLUSTERED INDEX \[\w+\] ON \[(\w+)\]");

        Assert.NotEmpty(clusteredIndexes);
        // SQL Server allows one clustered index per table, so each table with a separate clustered
        // index must have a nonclustered primary key; NotEmpty above ensures at least one table is
        // checked.
        Assert.All(clusteredIndexes, index => Assert.Contains($"CONSTRAINT [PK_{index.Groups[1].Value}] PRIMARY KEY NONCLUSTERED", script));
    }
}
