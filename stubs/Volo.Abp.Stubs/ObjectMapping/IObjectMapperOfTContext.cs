// Stand-in for an ABP package that NuGet does not serve here; see README.md.
namespace Volo.Abp.ObjectMapping
{
    public interface IObjectMapper<TContext> : IObjectMapper
    {
    }
}
