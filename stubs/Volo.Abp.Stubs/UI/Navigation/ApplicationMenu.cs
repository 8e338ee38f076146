// Stand-in for an ABP package that NuGet does not serve here; see README.md.
using System.Collections.Generic;

namespace Volo.Abp.UI.Navigation
{
    public class ApplicationMenu
    {
        public string Name { get; }

        public List<ApplicationMenuItem> Items { get; } = new List<ApplicationMenuItem>();

        public ApplicationMenu(string name)
        {
            Name = name;
        }

        public ApplicationMenu AddItem(ApplicationMenuItem item)
        {
            Items.Add(item);
            return this;
        }
    }
}
