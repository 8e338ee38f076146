// Stand-in for an ABP package that NuGet does not serve here; see README.md.
using System;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form
{
    /// <summary>
    /// The options of a select come from the page property of this name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SelectItemsAttribute : Attribute
    {
        public string ItemsListPropertyName { get; }

        public SelectItemsAttribute(string itemsListPropertyName)
        {
            ItemsListPropertyName = itemsListPropertyName;
        }
    }
}
