// Opens a pharmacy's database and the central module's on the SQL Server stand-in, saves a few models,
// sends one of them to the central module as a SyncRequest and shows a setting's info.
using Microsoft.EntityFrameworkCore;
using Qualedor.Database;
using Qualedor.Database.Enums;
using Qualedor.Database.Models;
using Qualedor.Database.Stubs;
using Qualedor.Database.Utilities;
using Qualedor.Utils;

// Two separate in-memory connections give two independent databases, each living only while its
// connection is open; the contexts are declared later, so they are disposed before their
// connections.
using var pharmacyConnection = SqlServerStandIn.OpenConnection();
using var centralConnection = SqlServerStandIn.OpenConnection();
using var pharmacy = new QualedorDbContext(SqlServerStandIn.CreateOptions(pharmacyConnection));
using var central = new QualedorDbContext(SqlServerStandIn.CreateOptions(centralConnection));
// Builds each schema straight from the model; without it the Add and SaveChanges below would find
// no tables.
pharmacy.Database.EnsureCreated();
central.Database.EnsureCreated();
// The count includes the Identity types from the base context as well as the listed models.
Console.WriteLine($"Schema created for {pharmacy.Model.GetEntityTypes().Count()} models in each database");

// The same id goes into the Account and the SyncRequest, tying the request to this pharmacy.
var pharmacyId = Guid.NewGuid().ToString();
pharmacy.Add(new Name { Nanameart = "АНАЛГИН ТБ. 500МГ Х 20", Nameasure = "ОП", Nasubmq = 20, Naprilev = 2.45m });
pharmacy.Add(new Account
{
    Acuser = "admin", Acfunc = 1, Acdate = DateTime.Now, Actext = "Отваряне на касата",
    Acstatus = true, Accomputer = Environment.MachineName, PharmacyId = pharmacyId
});
pharmacy.SaveChanges();

foreach (var name in pharmacy.Set<Name>().AsNoTracking())
{
    Console.WriteLine($"Saved article {name.Nakey}: {name.Nanameart}, {name.Nasubmq} in {name.Nameasure}, {name.Naprilev} лв.");
}

// Single throws unless exactly one Account exists; that holds here because one was added to a
// fresh database.
var account = pharmacy.Set<Account>().Single();
Console.WriteLine($"Saved log entry {account.Id}: {account.Acuser} at {account.Acdate:g}: {account.Actext}");

// Takes the table name from Account's mapping rather than typing it, so the request targets the
// configured table.
var tableName = pharmacy.Model.FindEntityType(typeof(Account))!.GetTableName()!;
var request = new SyncRequest(account, RequestType.Insert, tableName, pharmacyId);
Console.WriteLine($"SyncRequest {request.Type} of {request.ModelTypeName} ({request.EntityType}): {request.Query}");
// Runs the request's SQL on the central database; the null-forgiving operator assumes an Insert
// request always carries a query.
central.Database.ExecuteSqlRaw(request.Query!);

// Single confirms the raw insert produced exactly one row centrally.
var copy = central.Set<Account>().Single();
Console.WriteLine($"Central module now has log entry {copy.Id}: {copy.Acuser} at {copy.Acdate:g}: {copy.Actext}");

var key = SettingKey.PrintType;
// FirstOrDefault takes the key's first category, or null when it has none.
var setting = SettingInfo.CreateEnum(key, key.GetTitle(), key.GetDescription(), key.GetDetailedDescription(),
    key.GetSettingCategories()?.FirstOrDefault(), key.GetValueType());
Console.WriteLine($"Setting {setting.Key} ({setting.Category}): {setting.Description}; default: " +
                  $"{((Enum)setting.DefaultValue).GetDescription()}; values: {string.Join(", ", setting.PossibleValues.Values)}");
