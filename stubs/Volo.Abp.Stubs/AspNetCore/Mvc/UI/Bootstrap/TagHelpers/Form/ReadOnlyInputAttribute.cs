// Stand-in for an ABP package that NuGet does not serve here; see README.md.
using System;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ReadOnlyInputAttribute : Attribute
    {
        public bool IsReadOnly { get; }

        public ReadOnlyInputAttribute(bool isReadOnly = true)
        {
            IsReadOnly = isReadOnly;
        }
    }
}
