// Stand-in for an ABP package that NuGet does not serve here; see README.md.
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Volo.Abp.AutoMapper
{
    public static class AbpAutoMapperServiceCollectionExtensions
    {
        public static IServiceCollection AddAutoMapperObjectMapper<TContext>(this IServiceCollection services)
        {
            return services.AddTransient<IObjectMapper<TContext>, AutoMapperObjectMapper<TContext>>();
        }
    }
}
