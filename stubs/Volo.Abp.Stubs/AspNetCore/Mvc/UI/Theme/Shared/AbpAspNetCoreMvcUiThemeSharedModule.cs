// Stand-in for an ABP package that NuGet does not serve here; see README.md.
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Options;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared
{
    /// <summary>
    /// MVC with localization, the layout (Pages/Shared/_Layout.cshtml) and the modal script.
    /// </summary>
    public class AbpAspNetCoreMvcUiThemeSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            var dataAnnotations = context.Services.ExecutePreConfiguredActions<AbpMvcDataAnnotationsLocalizationOptions>();
            context.Services.AddLocalization();
            var mvcBuilder = context.Services.AddMvc().AddDataAnnotationsLocalization(options =>
            {
                options.DataAnnotationLocalizerProvider = (type, factory) => factory.Create(dataAnnotations.AssemblyResources.GetValueOrDefault(type.Assembly) ?? type);
            });
            mvcBuilder.AddApplicationPartIfNotExists(typeof(AbpAspNetCoreMvcUiThemeSharedModule).Assembly);
            context.Services.ExecutePreConfiguredActions(mvcBuilder);

            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                options.FileSets.AddEmbedded<AbpAspNetCoreMvcUiThemeSharedModule>();
            });
        }

        public override void OnApplicationInitialization(ApplicationInitializationContext context)
        {
            // Serves the embedded files of the modules beside the host's own web root.
            var environment = context.ServiceProvider.GetRequiredService<IWebHostEnvironment>();
            var fileSets = context.ServiceProvider.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets;
            environment.WebRootFileProvider = new CompositeFileProvider(fileSets.Append(environment.WebRootFileProvider));
        }
    }
}
