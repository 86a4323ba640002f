// Stand-in for the definition types of Volo.Abp.Settings, which is not served here; no settings store.
// The provider base is a transient dependency, so ABP's conventions register each provider of a module.
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Settings
{
    public interface ISettingDefinitionContext
    {
    }

    public abstract class SettingDefinitionProvider : ITransientDependency
    {
        public abstract void Define(ISettingDefinitionContext context);
    }
}
