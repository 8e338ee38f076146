/*
 * Holds menu item name constants, each made by joining Prefix with a dotted suffix.
 */
namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Menus
{
    public class PersonnelMonitoringMenus
    {
        /// <summary>
        /// For example, PersonnelMonitoringArea becomes
        /// "PersonnelMonitoring.PersonnelMonitoringArea". Changing Prefix changes every constant
        /// here, but not the literal strings in the menu contributor.
        /// </summary>
        public const string Prefix = "PersonnelMonitoring";
        public const string PersonnelMonitoringArea = Prefix + ".PersonnelMonitoringArea";
        public const string PersonnelMonitoringAreaItems = Prefix + ".PersonnelMonitoringAreaItems";
        public const string PersonnelMonitoringAreaItem = Prefix + ".PersonnelMonitoringAreaItem";
        public const string PersonnelMonitoringClient = Prefix + ".PersonnelMonitoringClient";
        public const string PersonnelMonitoringClientNode = Prefix + ".PersonnelMonitoringClientNode";
        public const string PersonnelMonitoringRecord = Prefix + ".PersonnelMonitoringRecord";
    }
}
