// Stand-in for an ABP package that NuGet does not serve here; see README.md.
namespace Volo.Abp.Application.Dtos
{
    public abstract class EntityDto<TKey>
    {
        public TKey Id { get; set; }
    }
}
