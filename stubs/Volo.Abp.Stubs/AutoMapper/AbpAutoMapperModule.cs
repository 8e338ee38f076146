// Stand-in for an ABP package that NuGet does not serve here; see README.md.
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;

namespace Volo.Abp.AutoMapper
{
    public class AbpAutoMapperModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddSingleton<IMapper>(serviceProvider =>
            {
                var options = serviceProvider.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value;
                return new MapperConfiguration(configuration => options.Configurators.ForEach(configure => configure(configuration))).CreateMapper();
            });
        }

        public override void OnApplicationInitialization(ApplicationInitializationContext context)
        {
            var options = context.ServiceProvider.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value;
            foreach (var profile in options.ValidatingProfiles)
            {
                // The stub checks each validating profile alone in a fresh configuration, while
                // ABP checks it within the full configuration built from all configurators.
                new MapperConfiguration(configuration => configuration.AddProfile(profile)).AssertConfigurationIsValid();
            }
        }
    }
}
