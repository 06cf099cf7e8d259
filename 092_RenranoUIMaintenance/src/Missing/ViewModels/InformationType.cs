namespace Renrano.UI.Maintenance.ViewModels
{
    /// <summary>
    /// Which report LogGet writes to the temporary folder (SystemInformation.txt or SoftwareInformation.txt).
    /// </summary>
    public enum InformationType
    {
        SystemInformation,
        SoftwareInformation,
    }
}
