/*
 * EF Core context holding the module's client, plan and record sets, bound to the connection
 * string named GasConsumption. Repositories reach these sets through IGasConsumptionDbContext, and
 * the table mapping is delegated to ConfigureGasConsumption.
 */
using Zalvotia.Ics.GasConsumption.Infos;
using Zalvotia.Ics.GasConsumption.Records;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Volo.Abp.EntityFrameworkCore;

namespace Zalvotia.Ics.GasConsumption.EntityFrameworkCore;

[ConnectionStringName("GasConsumption")]
public class GasConsumptionDbContext : AbpDbContext<GasConsumptionDbContext>, IGasConsumptionDbContext
{
    public DbSet<GasConsumptionClient> GasConsumptionClients { get; set; }
    public DbSet<GasConsumptionPlan> GasConsumptionPlans { get; set; }
    public DbSet<GasConsumptionRecord> GasConsumptionRecords { get; set; }

    public GasConsumptionDbContext(DbContextOptions<GasConsumptionDbContext> options)
        : base(options)
    {
    }

    protected override void OnModelCreating(ModelBuilder builder)
    {
        // The base configuration runs first so the module's table mappings are applied on top of
        // it.
        base.OnModelCreating(builder);
        
        builder.ConfigureGasConsumption();
    }
}
