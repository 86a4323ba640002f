// Stand-in for the module class of Volo.Abp.Ddd.Domain, which is not served here.
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain
{
    public class AbpDddDomainModule : AbpModule
    {
    }
}
