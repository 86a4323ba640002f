/*
 * Holds the constant name of this module's settings group.
 */
namespace Zalvotia.Ics.WaterConsumption.Settings
{
    public static class WaterConsumptionSettings
    {
        public const string GroupName = "WaterConsumption";
    }
}
