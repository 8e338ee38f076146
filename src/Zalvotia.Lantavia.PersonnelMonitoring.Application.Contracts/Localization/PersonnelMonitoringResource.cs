namespace Zalvotia.Lantavia.PersonnelMonitoring.Localization
{
    /// <summary>
    /// Marks the module's texts; they are in PersonnelMonitoringResource.resx beside this file.
    /// </summary>
    public class PersonnelMonitoringResource
    {
    }
}
