/*
 * An ABP module with no setup of its own that depends on the DDD domain module.
 */
using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.AlarmClose
{
    [DependsOn(
        typeof(AbpDddDomainModule)
        )]
    public class AlarmCloseDomainModule : AbpModule
    {
    }
}
