/*
 * Adds eager loading of each plan's Client navigation, so plans read through WithDetailsAsync come
 * back with their client filled in.
 */
#nullable enable
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Zalvotia.Ics.GasConsumption.Records;

public static class GasConsumptionPlanEfCoreQueryableExtensions
{
    public static IQueryable<GasConsumptionPlan> IncludeDetails(this IQueryable<GasConsumptionPlan> queryable, bool include = true)
    {
        // Passing false returns the query untouched, leaving Client unloaded.
        if (!include)
        {
            return queryable;
        }

        return queryable
            .Include(x => x.Client)
        ;
    }
}
