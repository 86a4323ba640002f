/*
 * An empty ABP module with no declared dependencies and no setup code.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.WaterConsumption
{
    public class WaterConsumptionDomainSharedModule : AbpModule
    {
    }
}
