/*
 * Registers no settings, because the Define override is left empty.
 */
using Volo.Abp.Settings;

namespace Zalvotia.Ics.WaterConsumption.Settings
{
    public class WaterConsumptionSettingDefinitionProvider :SettingDefinitionProvider
    {
        public override void Define(ISettingDefinitionContext context)
        {

        }
    }
}
