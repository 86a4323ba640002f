/*
 * Starts an application rooted at the water consumption domain module. It checks that the DDD
 * domain, shared and alarm-close modules are all loaded before that module, and that the setting
 * definition provider can be resolved from the container.
 */
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Domain;
using Xunit;
using Zalvotia.Ics.AlarmClose;
using Zalvotia.Ics.WaterConsumption.Settings;

namespace Zalvotia.Ics.WaterConsumption
{
    public class WaterConsumptionDomainModuleTests
    {
        [Fact]
        public void Starts_after_its_dependencies_and_registers_the_setting_provider()
        {
            using (var application = AbpApplicationFactory.Create<WaterConsumptionDomainModule>())
            {
                application.Initialize();

                var order = application.Modules.Select(module => module.Type).ToList();
                var own = order.IndexOf(typeof(WaterConsumptionDomainModule));
                foreach (var dependency in new[] { typeof(AbpDddDomainModule), typeof(WaterConsumptionDomainSharedModule), typeof(AlarmCloseDomainModule) })
                {
                    // The range 0 to own - 1 fails both for a missing dependency (index -1) and
                    // for one ordered after the root module.
                    Assert.InRange(order.IndexOf(dependency), 0, own - 1);
                }
                // GetRequiredService throws when the provider is not registered, so that case
                // fails with an exception before NotNull runs.
                Assert.NotNull(application.ServiceProvider.GetRequiredService<WaterConsumptionSettingDefinitionProvider>());
            }
        }
    }
}
