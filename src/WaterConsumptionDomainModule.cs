/*
 * Declares the water consumption domain module, loaded by ABP after the DDD, shared-domain and
 * alarm-close modules it needs.
 */
using Zalvotia.Ics.AlarmClose;
using Volo.Abp;
using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.WaterConsumption
{
    [DependsOn(
        typeof(AbpDddDomainModule),
        typeof(WaterConsumptionDomainSharedModule)
        )]
    [DependsOn(typeof(AlarmCloseDomainModule))]
    public class WaterConsumptionDomainModule : AbpModule
    {
    }
}
