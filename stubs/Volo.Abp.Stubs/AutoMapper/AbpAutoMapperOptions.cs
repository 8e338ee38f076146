// Stand-in for an ABP package that NuGet does not serve here; see README.md.
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;

namespace Volo.Abp.AutoMapper
{
    public class AbpAutoMapperOptions
    {
        public List<Action<IMapperConfigurationExpression>> Configurators { get; } = new List<Action<IMapperConfigurationExpression>>();

        /// <summary>
        /// Profiles whose maps are asserted valid when the application starts.
        /// </summary>
        public List<Type> ValidatingProfiles { get; } = new List<Type>();

        public void AddMaps<TModule>(bool validate = false)
        {
            var assembly = typeof(TModule).Assembly;
            Configurators.Add(configuration => configuration.AddMaps(assembly));
            if (validate)
            {
                ValidatingProfiles.AddRange(assembly.GetTypes().Where(type => typeof(Profile).IsAssignableFrom(type) && !type.IsAbstract));
            }
        }
    }
}
