/*
 * Shared database constants: the connection string name, a settable table prefix and schema, and
 * the maximum lengths used by entity column annotations.
 */
namespace Zalvotia.Ics.WaterConsumption
{
    public static class WaterConsumptionDbProperties
    {
        public const string ConnectionStringName = "WaterConsumption";

        public static string DbTablePrefix { get; set; } = "Ics";
        public static string DbSchema { get; set; } = null;
        public const int MaxLength_Code = 64;
        public const int MaxLength_Name = 256;
        public const int MaxLength_Text = 1024;
    }
}
