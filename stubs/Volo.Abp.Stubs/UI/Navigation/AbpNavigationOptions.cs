// Stand-in for an ABP package that NuGet does not serve here; see README.md.
using System.Collections.Generic;

namespace Volo.Abp.UI.Navigation
{
    public class AbpNavigationOptions
    {
        public List<IMenuContributor> MenuContributors { get; } = new List<IMenuContributor>();
    }
}
