// Stand-in for Microsoft SQL Server, which cannot run on these machines: EF Core's SQLite provider
// on a connection that also knows newid() and getdate(), the two SQL Server functions that the
// mappings' default values call. Not part of the library, which keeps its SQL Server provider.
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;

namespace Qualedor.Database.Stubs;

public static class SqlServerStandIn
{
    /// <summary>
    /// Opens a database; by default a new one in memory, which lives as long as the connection is open
    /// </summary>
    public static SqliteConnection OpenConnection(string connectionString = "Data Source=:memory:")
    {
        var connection = new SqliteConnection(connectionString);
        connection.Open();
        connection.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), isDeterministic: false);
        connection.CreateFunction("getdate", () => DateTime.Now, isDeterministic: false);

        return connection;
    }

    /// <summary>
    /// Options that make a context use the connection
    /// </summary>
    public static DbContextOptions CreateOptions(SqliteConnection connection) =>
        new DbContextOptionsBuilder().UseSqlite(connection).Options;
}
