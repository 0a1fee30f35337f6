/*
 * Builds the container from the EF Core module over a SQLite file, recreates the database and
 * inserts one client with a plan and a record that point to it. It then lists every plan and
 * record with its client's id. The reads use a second scope, so a fresh context must load Client
 * through WithDetailsAsync.
 */
#:package Microsoft.EntityFrameworkCore.Sqlite@10.0.15
#:project ../src/GasConsumption/Zalvotia.Ics.GasConsumption
#:property PublishAot=false
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Zalvotia.Ics.GasConsumption.EntityFrameworkCore;
using Zalvotia.Ics.GasConsumption.Infos;
using Zalvotia.Ics.GasConsumption.Records;

var services = new ServiceCollection();
services.AddApplication<GasConsumptionEntityFrameworkCoreModule>();
services.ConfigureDbContext<GasConsumptionDbContext>(options => options.UseSqlite("Data Source=GasConsumptionExample.db"));
using var serviceProvider = services.BuildServiceProvider();

var writer = serviceProvider.CreateScope().ServiceProvider;
var database = writer.GetRequiredService<GasConsumptionDbContext>().Database;
// Deleting first makes each run start empty, because EnsureCreated alone leaves an existing
// database and its rows untouched.
await database.EnsureDeletedAsync();
await database.EnsureCreatedAsync();
// client.Id is already set here: EF assigns the Guid key on add, and the insert saves at once.
var client = await writer.GetRequiredService<IGasConsumptionClientRepository>().InsertAsync(new GasConsumptionClient());
await writer.GetRequiredService<IGasConsumptionPlanRepository>().InsertAsync(new GasConsumptionPlan { ClientId = client.Id });
await writer.GetRequiredService<IGasConsumptionRecordRepository>().InsertAsync(new GasConsumptionRecord { ClientId = client.Id });

var reader = serviceProvider.CreateScope().ServiceProvider;
foreach (var plan in await reader.GetRequiredService<IGasConsumptionPlanRepository>().WithDetailsAsync())
{
    Console.WriteLine($"Plan {plan.Id} of client {plan.Client.Id}");
}

foreach (var record in await reader.GetRequiredService<IGasConsumptionRecordRepository>().WithDetailsAsync())
{
    Console.WriteLine($"Record {record.Id} of client {record.Client.Id}");
}
