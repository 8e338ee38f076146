// Stand-in for an ABP package that NuGet does not serve here; see README.md.
using System;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages
{
    public abstract class AbpPageModel : PageModel
    {
        public Type LocalizationResourceType { get; set; }

        public Type ObjectMapperContext { get; set; }

        /// <summary>
        /// With ObjectMapperContext unset, this stub throws; ABP's page model falls back to the
        /// default IObjectMapper instead.
        /// </summary>
        public IObjectMapper ObjectMapper => (IObjectMapper)HttpContext.RequestServices.GetRequiredService(typeof(IObjectMapper<>).MakeGenericType(ObjectMapperContext));

        protected virtual NoContentResult NoContent()
        {
            return new NoContentResult();
        }
    }
}
