/*
 * ABP module that wires up the web layer. In pre-configuration it registers this assembly for
 * data-annotation localization and as an MVC application part. In configuration it adds the menu
 * contributor, embeds the assembly's files into the virtual file system and sets up AutoMapper
 * with this module's maps.
 */
using Zalvotia.Lantavia.PersonnelMonitoring.Localization;
using Zalvotia.Lantavia.PersonnelMonitoring.Web.Menus;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Web
{
    [DependsOn(
        typeof(PersonnelMonitoringApplicationContractsModule),
        typeof(AbpAspNetCoreMvcUiThemeSharedModule),
        typeof(AbpAutoMapperModule)
        )]
    public class PersonnelMonitoringWebModule : AbpModule
    {
        public override void PreConfigureServices(ServiceConfigurationContext context)
        {

            PreConfigure<AbpMvcDataAnnotationsLocalizationOptions>(options =>
            {
                // This lets the Display names on view models in this assembly be localized through
                // PersonnelMonitoringResource.
                options.AddAssemblyResource(typeof(PersonnelMonitoringResource), typeof(PersonnelMonitoringWebModule).Assembly);
            });

            PreConfigure<IMvcBuilder>(mvcBuilder =>
            {
                // The assembly is added only if MVC does not already have it, so its Razor pages
                // are found without a duplicate part.
                mvcBuilder.AddApplicationPartIfNotExists(typeof(PersonnelMonitoringWebModule).Assembly);
            });
        }

        public override void ConfigureServices(ServiceConfigurationContext context)
        {

            Configure<AbpNavigationOptions>(options =>
            {
                options.MenuContributors.Add(new PersonnelMonitoringMenuContributor());
            });

            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                options.FileSets.AddEmbedded<PersonnelMonitoringWebModule>();
            });

            context.Services.AddAutoMapperObjectMapper<PersonnelMonitoringWebModule>();
            Configure<AbpAutoMapperOptions>(options =>
            {
                // validate: true makes ABP check these maps during startup, so an unmapped
                // destination member fails early instead of at first use.
                options.AddMaps<PersonnelMonitoringWebModule>(validate: true);
            });
        }
    }
}
