// Stand-in for the interfaces of Volo.Abp.MultiTenancy and Volo.Abp.Auditing, which are not served here;
// no tenant filter and no automatic audit values.
using System;

namespace Volo.Abp.MultiTenancy
{
    public interface IMultiTenant
    {
        Guid? TenantId { get; }
    }
}

namespace Volo.Abp.Auditing
{
    public interface IHasCreationTime
    {
        DateTime CreationTime { get; }
    }
}
