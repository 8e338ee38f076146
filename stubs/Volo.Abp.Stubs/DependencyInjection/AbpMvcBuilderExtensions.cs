// Stand-in for an ABP package that NuGet does not serve here; see README.md.
using System.Linq;
using System.Reflection;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AbpMvcBuilderExtensions
    {
        public static IMvcBuilder AddApplicationPartIfNotExists(this IMvcBuilder mvcBuilder, Assembly assembly)
        {
            if (mvcBuilder.PartManager.ApplicationParts.Any(part => part.Name == assembly.GetName().Name))
            {
                return mvcBuilder;
            }

            return mvcBuilder.AddApplicationPart(assembly);
        }
    }
}
