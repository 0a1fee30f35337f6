/*
 * Repository for plans over IGasConsumptionDbContext with Guid keys, registered in place of ABP's
 * default one by the EF Core module.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Zalvotia.Ics.GasConsumption.EntityFrameworkCore;
using Zalvotia.Ics.GasConsumption.Infos;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Zalvotia.Ics.GasConsumption.Records;

public class GasConsumptionPlanRepository : EfCoreRepository<IGasConsumptionDbContext, GasConsumptionPlan, Guid>, IGasConsumptionPlanRepository
{
    public GasConsumptionPlanRepository(IDbContextProvider<IGasConsumptionDbContext> dbContextProvider)
        : base(dbContextProvider)
    {
    }

    /// <summary>
    /// Replaces the base details query with one that eager-loads Client through IncludeDetails, so
    /// callers asking for details get each plan joined to its client.
    /// </summary>
    public override async Task<IQueryable<GasConsumptionPlan>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
