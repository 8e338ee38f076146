/*
 * Adds a localized PersonnelMonitoring group to the main menu, with one child link for each of
 * records, areas and clients that the current user is granted. ConfigureMenuAsync filters by menu
 * name and hands off to ConfigureMainMenuAsync. That method builds the group, checks the three
 * permissions one after another, and attaches the group only once it holds a child.
 */
using System.Threading.Tasks;
using Zalvotia.Lantavia.PersonnelMonitoring.Localization;
using Volo.Abp.UI.Navigation;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Menus
{
    public class PersonnelMonitoringMenuContributor : IMenuContributor
    {
        public async Task ConfigureMenuAsync(MenuConfigurationContext context)
        {
            // Any other menu is left unchanged.
            if (context.Menu.Name == "Main")
            {
                await ConfigureMainMenuAsync(context);
            }
        }

        private async Task ConfigureMainMenuAsync(MenuConfigurationContext context)
        {
            var l = context.GetLocalizer<PersonnelMonitoringResource>();

            var group = new ApplicationMenuItem(
                "PersonnelMonitoring",
                l["Menu:PersonnelMonitoring"]
            );

            // The permission names and item names match the values of the constants in
            // PersonnelMonitoringMenus, but they are written here as literals.
            if (await context.IsGrantedAsync("PersonnelMonitoring.PersonnelMonitoringRecord"))
            {
                group.AddItem(new ApplicationMenuItem(
                    "PersonnelMonitoring.PersonnelMonitoringRecord",
                    l["Menu:PersonnelMonitoringRecord"],
                    url: "/PersonnelMonitoring/Records/PersonnelMonitoringRecord"
                ));
            }

            if (await context.IsGrantedAsync("PersonnelMonitoring.PersonnelMonitoringArea"))
            {
                group.AddItem(new ApplicationMenuItem(
                    "PersonnelMonitoring.PersonnelMonitoringArea",
                    l["Menu:PersonnelMonitoringArea"],
                    url: "/PersonnelMonitoring/Areas/Area"
                ));
            }

            if (await context.IsGrantedAsync("PersonnelMonitoring.PersonnelMonitoringClient"))
            {
                group.AddItem(new ApplicationMenuItem(
                    "PersonnelMonitoring.PersonnelMonitoringClient",
                    l["Menu:PersonnelMonitoringClient"],
                    url: "/PersonnelMonitoring/Clients/PersonnelMonitoringClient"
                ));
            }

            // If the user holds none of the three permissions, the empty group is dropped, so no
            // bare heading appears.
            if (group.Items.Count > 0)
            {
                context.Menu.AddItem(group);
            }
        }
    }
}
