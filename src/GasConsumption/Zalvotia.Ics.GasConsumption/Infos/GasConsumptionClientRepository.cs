/*
 * Repository for clients, built on ABP's EF Core repository over IGasConsumptionDbContext with
 * Guid keys.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Zalvotia.Ics.GasConsumption.EntityFrameworkCore;
using Zalvotia.Ics.GasConsumption.Records;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Zalvotia.Ics.GasConsumption.Infos;

public class GasConsumptionClientRepository : EfCoreRepository<IGasConsumptionDbContext, GasConsumptionClient, Guid>, IGasConsumptionClientRepository
{
    public GasConsumptionClientRepository(IDbContextProvider<IGasConsumptionDbContext> dbContextProvider)
        : base(dbContextProvider)
    {
    }

    /// <summary>
    /// Routes the base queryable through IncludeDetails; for clients that adds no includes, so
    /// details queries return the same rows and shape as plain ones.
    /// </summary>
    public override async Task<IQueryable<GasConsumptionClient>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
