/*
 * Registers the module's context in dependency injection, after the domain and ABP EF Core modules
 * it depends on. For each entity it swaps in the module's own repository, whose WithDetailsAsync
 * override applies IncludeDetails.
 */
using Zalvotia.Ics.GasConsumption.Infos;
using Zalvotia.Ics.GasConsumption.Records;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.GasConsumption.EntityFrameworkCore;

[DependsOn(
    typeof(GasConsumptionDomainModule),
    typeof(AbpEntityFrameworkCoreModule)
)]
public class GasConsumptionEntityFrameworkCoreModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddAbpDbContext<GasConsumptionDbContext>(options =>
        {
            // Without these entries the generic default repository would serve the entity and the
            // overrides would not run.
            options.AddRepository<GasConsumptionClient, GasConsumptionClientRepository>();
            options.AddRepository<GasConsumptionPlan, GasConsumptionPlanRepository>();
            options.AddRepository<GasConsumptionRecord, GasConsumptionRecordRepository>();
        });
    }
}
