/*
 * Adds eager loading of each record's Client navigation, so records read through WithDetailsAsync
 * come back with their client filled in.
 */
#nullable enable
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Zalvotia.Ics.GasConsumption.Records;

public static class GasConsumptionRecordEfCoreQueryableExtensions
{
    public static IQueryable<GasConsumptionRecord> IncludeDetails(this IQueryable<GasConsumptionRecord> queryable, bool include = true)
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
