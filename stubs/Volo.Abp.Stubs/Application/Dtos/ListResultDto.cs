// Stand-in for an ABP package that NuGet does not serve here; see README.md.
using System.Collections.Generic;

namespace Volo.Abp.Application.Dtos
{
    public class ListResultDto<T>
    {
        public IReadOnlyList<T> Items { get; set; }

        public ListResultDto(IReadOnlyList<T> items)
        {
            Items = items;
        }
    }
}
