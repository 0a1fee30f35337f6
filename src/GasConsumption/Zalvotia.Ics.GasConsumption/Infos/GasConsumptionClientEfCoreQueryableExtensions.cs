/*
 * Gives client queries the same IncludeDetails hook as plans and records, but returns the query
 * unchanged whatever include is.
 */
#nullable enable
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Zalvotia.Ics.GasConsumption.Infos;

public static class GasConsumptionClientEfCoreQueryableExtensions
{
    public static IQueryable<GasConsumptionClient> IncludeDetails(this IQueryable<GasConsumptionClient> queryable, bool include = true)
    {
        return queryable;
    }
}
