// Stand-in for an ABP package that NuGet does not serve here; see README.md.
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.UI.Navigation
{
    /// <summary>
    /// Builds a menu, such as "Main" for the layout, from every registered contributor.
    /// </summary>
    public class MenuManager : ITransientDependency
    {
        private readonly AbpNavigationOptions _options;
        private readonly IServiceProvider _serviceProvider;

        public MenuManager(IOptions<AbpNavigationOptions> options, IServiceProvider serviceProvider)
        {
            _options = options.Value;
            _serviceProvider = serviceProvider;
        }

        public async Task<ApplicationMenu> GetAsync(string name)
        {
            var menu = new ApplicationMenu(name);
            var context = new MenuConfigurationContext(menu, _serviceProvider);
            foreach (var contributor in _options.MenuContributors)
            {
                await contributor.ConfigureMenuAsync(context).ConfigureAwait(false);
            }

            return menu;
        }
    }
}
