/*
 * Empty module that configures no services and declares no module dependencies.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.GasConsumption;

public class GasConsumptionDomainModule : AbpModule
{
}
