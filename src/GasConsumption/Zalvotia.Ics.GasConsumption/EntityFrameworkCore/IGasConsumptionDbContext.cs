/*
 * Abstraction of the context that the repositories depend on; it carries the same connection
 * string name and the same three sets as GasConsumptionDbContext, which implements it.
 */
using Zalvotia.Ics.GasConsumption.Infos;
using Zalvotia.Ics.GasConsumption.Records;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Volo.Abp.EntityFrameworkCore;

namespace Zalvotia.Ics.GasConsumption.EntityFrameworkCore;

[ConnectionStringName("GasConsumption")]
public interface IGasConsumptionDbContext : IEfCoreDbContext
{
    DbSet<GasConsumptionClient> GasConsumptionClients { get; set; }
    DbSet<GasConsumptionPlan> GasConsumptionPlans { get; set; }
    DbSet<GasConsumptionRecord> GasConsumptionRecords { get; set; }
}
