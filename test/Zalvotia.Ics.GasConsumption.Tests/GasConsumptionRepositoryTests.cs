/*
 * Tests the EF Core module against an in-memory SQLite database. The constructor builds the
 * container, opens one connection and creates the schema, and each test resolves services through
 * Resolve, which opens a new scope per call. The tests check that clients are stored and listed,
 * that plans and records get their Client only through WithDetailsAsync, that tables carry the Ics
 * prefix, and that a null ModelBuilder is refused.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Zalvotia.Ics.GasConsumption.EntityFrameworkCore;
using Zalvotia.Ics.GasConsumption.Infos;
using Zalvotia.Ics.GasConsumption.Records;

namespace Zalvotia.Ics.GasConsumption.Tests;

public class GasConsumptionRepositoryTests
{
    private readonly ServiceProvider _serviceProvider;

    public GasConsumptionRepositoryTests()
    {
        // An in-memory SQLite database lives only while its connection is open, so the connection
        // is opened once and kept. Passing the connection object rather than the string makes
        // every scope's context share that one database.
        var connection = new SqliteConnection("Data Source=:memory:");
        connection.Open();
        var services = new ServiceCollection();
        services.AddApplication<GasConsumptionEntityFrameworkCoreModule>();
        services.ConfigureDbContext<GasConsumptionDbContext>(options => options.UseSqlite(connection));
        _serviceProvider = services.BuildServiceProvider();
        Resolve<GasConsumptionDbContext>().Database.EnsureCreated();
    }

    [Fact]
    public async Task Clients_Are_Stored_And_Listed()
    {
        var client = await Resolve<IGasConsumptionClientRepository>().InsertAsync(new GasConsumptionClient());

        Assert.Equal(client.Id, Assert.Single(await Resolve<IGasConsumptionClientRepository>().WithDetailsAsync()).Id);
    }

    [Fact]
    public async Task Plans_And_Records_Come_With_Their_Own_Client_Only_With_Details()
    {
        // Setting Client rather than ClientId makes the save insert a new client as well, and EF
        // fills ClientId from that client's key, which the assertions below compare against.
        var plan = await Resolve<IGasConsumptionPlanRepository>().InsertAsync(new GasConsumptionPlan { Client = new GasConsumptionClient() });
        var record = await Resolve<IGasConsumptionRecordRepository>().InsertAsync(new GasConsumptionRecord { Client = new GasConsumptionClient() });

        var plans = Resolve<IGasConsumptionPlanRepository>();
        var records = Resolve<IGasConsumptionRecordRepository>();
        Assert.Null((await plans.GetQueryableAsync()).IncludeDetails(false).Single().Client);
        Assert.Null((await records.GetQueryableAsync()).IncludeDetails(false).Single().Client);
        Assert.Equal(plan.ClientId, (await plans.WithDetailsAsync()).Single().Client.Id);
        Assert.Equal(record.ClientId, (await records.WithDetailsAsync()).Single().Client.Id);
    }

    [Fact]
    public void Tables_Carry_The_Prefix_And_A_Null_Builder_Is_Refused()
    {
        // Order() sorts the table names, so the check does not depend on the order in which the
        // model lists its entity types.
        Assert.Equal(
            new[] { "IcsGasConsumptionClients", "IcsGasConsumptionPlans", "IcsGasConsumptionRecords" },
            Resolve<GasConsumptionDbContext>().Model.GetEntityTypes().Select(x => x.GetTableName()).Order());
        Assert.Throws<ArgumentNullException>(() => ((ModelBuilder)null).ConfigureGasConsumption());
    }

    private T Resolve<T>()
    {
        // A fresh scope each call: a context that tracked the written entities would fill Client itself.
        return _serviceProvider.CreateScope().ServiceProvider.GetRequiredService<T>();
    }
}
