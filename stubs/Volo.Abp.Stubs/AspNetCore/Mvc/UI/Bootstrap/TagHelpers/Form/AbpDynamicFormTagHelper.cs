// Stand-in for an ABP package that NuGet does not serve here; see README.md.
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Razor.TagHelpers;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form
{
    /// <summary>
    /// Renders a form that posts back to the current URL with a field for each property of the
    /// model: hidden for [HiddenInput], read-only for [ReadOnlyInput], a select for [SelectItems],
    /// else a text box, each labelled by its [Display] name. Child content goes inside the form.
    /// </summary>
    public class AbpDynamicFormTagHelper : TagHelper
    {
        private readonly IHtmlGenerator _generator;

        [HtmlAttributeName("abp-model")]
        public ModelExpression Model { get; set; }

        [ViewContext]
        [HtmlAttributeNotBound]
        public ViewContext ViewContext { get; set; }

        public AbpDynamicFormTagHelper(IHtmlGenerator generator)
        {
            _generator = generator;
        }

        public override async Task ProcessAsync(TagHelperContext context, TagHelperOutput output)
        {
            var request = ViewContext.HttpContext.Request;
            output.TagName = "form";
            output.TagMode = TagMode.StartTagAndEndTag;
            output.Attributes.SetAttribute("method", "post");
            output.Attributes.SetAttribute("action", request.PathBase + request.Path + request.QueryString);
            output.Content.AppendHtml(await output.GetChildContentAsync().ConfigureAwait(false));
            foreach (var explorer in Model.ModelExplorer.Properties)
            {
                var expression = Model.Name + "." + explorer.Metadata.PropertyName;
                var property = explorer.Metadata.ContainerType.GetProperty(explorer.Metadata.PropertyName);
                if (property.GetCustomAttribute<HiddenInputAttribute>() != null)
                {
                    output.Content.AppendHtml(_generator.GenerateHidden(ViewContext, explorer, expression, explorer.Model, false, null));
                    continue;
                }

                // This stub writes plain div wrappers and unstyled controls, while ABP's tag
                // helper renders Bootstrap form groups with form-control classes.
                output.Content.AppendHtml("<div>");
                output.Content.AppendHtml(_generator.GenerateLabel(ViewContext, explorer, expression, null, null));
                var selectItems = property.GetCustomAttribute<SelectItemsAttribute>();
                if (selectItems != null)
                {
                    var page = ViewContext.ViewData.Model;
                    var items = (IEnumerable<SelectListItem>)page.GetType().GetProperty(selectItems.ItemsListPropertyName).GetValue(page);
                    output.Content.AppendHtml(_generator.GenerateSelect(ViewContext, explorer, null, expression, items, false, null));
                }
                else
                {
                    var readOnly = property.GetCustomAttribute<ReadOnlyInputAttribute>()?.IsReadOnly == true ? new { @readonly = "readonly" } : null;
                    output.Content.AppendHtml(_generator.GenerateTextBox(ViewContext, explorer, expression, explorer.Model, null, readOnly));
                }

                output.Content.AppendHtml("</div>");
            }

            output.Content.AppendHtml(_generator.GenerateAntiforgery(ViewContext));
            // This stub always adds a Save button, while ABP's tag helper adds a submit button
            // only when its submit-button attribute is true.
            output.Content.AppendHtml("<button type=\"submit\">Save</button>");
        }
    }
}
