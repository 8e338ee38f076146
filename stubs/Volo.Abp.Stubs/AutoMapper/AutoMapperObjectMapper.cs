// Stand-in for an ABP package that NuGet does not serve here; see README.md.
using AutoMapper;
using Volo.Abp.ObjectMapping;

namespace Volo.Abp.AutoMapper
{
    public class AutoMapperObjectMapper<TContext> : IObjectMapper<TContext>
    {
        private readonly IMapper _mapper;

        public AutoMapperObjectMapper(IMapper mapper)
        {
            _mapper = mapper;
        }

        public TDestination Map<TSource, TDestination>(TSource source)
        {
            return _mapper.Map<TSource, TDestination>(source);
        }
    }
}
