// Stand-in for an ABP package that NuGet does not serve here; see README.md.
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;

namespace Volo.Abp.UI.Navigation
{
    public class MenuConfigurationContext
    {
        public ApplicationMenu Menu { get; }

        public IServiceProvider ServiceProvider { get; }

        public MenuConfigurationContext(ApplicationMenu menu, IServiceProvider serviceProvider)
        {
            Menu = menu;
            ServiceProvider = serviceProvider;
        }

        public IStringLocalizer GetLocalizer<T>()
        {
            return ServiceProvider.GetRequiredService<IStringLocalizer<T>>();
        }

        /// <summary>
        /// Sign-in and permission management are not rebuilt: a permission is granted only when
        /// configuration sets GrantedPermissions:{name} to true.
        /// </summary>
        public Task<bool> IsGrantedAsync(string name)
        {
            return Task.FromResult(ServiceProvider.GetRequiredService<IConfiguration>().GetValue<bool>("GrantedPermissions:" + name));
        }
    }
}
