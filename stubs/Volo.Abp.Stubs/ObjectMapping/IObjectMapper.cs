// Stand-in for an ABP package that NuGet does not serve here; see README.md.
namespace Volo.Abp.ObjectMapping
{
    public interface IObjectMapper
    {
        TDestination Map<TSource, TDestination>(TSource source);
    }
}
