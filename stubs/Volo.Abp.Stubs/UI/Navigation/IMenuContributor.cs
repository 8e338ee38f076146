// Stand-in for an ABP package that NuGet does not serve here; see README.md.
using System.Threading.Tasks;

namespace Volo.Abp.UI.Navigation
{
    public interface IMenuContributor
    {
        Task ConfigureMenuAsync(MenuConfigurationContext context);
    }
}
