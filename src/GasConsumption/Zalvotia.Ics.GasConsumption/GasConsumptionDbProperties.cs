/*
 * Settable table prefix ("Ics" by default) and schema (null by default).
 */
namespace Zalvotia.Ics.GasConsumption;

public static class GasConsumptionDbProperties
{
    public static string DbTablePrefix { get; set; } = "Ics";

    public static string DbSchema { get; set; } = null;
}
