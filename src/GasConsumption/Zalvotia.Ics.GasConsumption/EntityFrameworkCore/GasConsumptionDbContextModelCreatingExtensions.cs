/*
 * Maps the module's three entities to tables named by joining DbTablePrefix with a fixed name,
 * placed in DbSchema, and applies ABP's convention setup to each. It is called from the context's
 * OnModelCreating.
 */
using Zalvotia.Ics.GasConsumption.Infos;
using Zalvotia.Ics.GasConsumption.Records;
using Microsoft.EntityFrameworkCore;
using Volo.Abp;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Zalvotia.Ics.GasConsumption.EntityFrameworkCore;

public static class GasConsumptionDbContextModelCreatingExtensions
{
    public static void ConfigureGasConsumption(this ModelBuilder builder)
    {
        // Throws at once on a null builder rather than failing inside the first Entity call.
        Check.NotNull(builder, nameof(builder));

        builder.Entity<GasConsumptionClient>(b =>
        {
            // The table name is the prefix followed by the literal, so a prefix of "Gc" gives
            // GcGasConsumptionClients.
            b.ToTable(GasConsumptionDbProperties.DbTablePrefix + "GasConsumptionClients", GasConsumptionDbProperties.DbSchema);
            // Applies ABP's mappings for properties that come from its base entity types and
            // interfaces.
            b.ConfigureByConvention();
        });
        
        builder.Entity<GasConsumptionPlan>(b =>
        {
            b.ToTable(GasConsumptionDbProperties.DbTablePrefix + "GasConsumptionPlans", GasConsumptionDbProperties.DbSchema);
            b.ConfigureByConvention();
        });
        
        builder.Entity<GasConsumptionRecord>(b =>
        {
            b.ToTable(GasConsumptionDbProperties.DbTablePrefix + "GasConsumptionRecords", GasConsumptionDbProperties.DbSchema);
            b.ConfigureByConvention();
        });
    }
}
