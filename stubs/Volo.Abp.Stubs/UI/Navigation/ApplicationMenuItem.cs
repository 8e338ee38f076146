// Stand-in for an ABP package that NuGet does not serve here; see README.md.
using System.Collections.Generic;

namespace Volo.Abp.UI.Navigation
{
    public class ApplicationMenuItem
    {
        public string Name { get; }

        public string DisplayName { get; }

        public string Url { get; }

        public List<ApplicationMenuItem> Items { get; } = new List<ApplicationMenuItem>();

        public ApplicationMenuItem(string name, string displayName, string url = null)
        {
            // The stub accepts null or blank names, while ABP's constructor rejects them with an
            // exception.
            Name = name;
            DisplayName = displayName;
            Url = url;
        }

        public ApplicationMenuItem AddItem(ApplicationMenuItem item)
        {
            Items.Add(item);
            return this;
        }
    }
}
