namespace Renrano.UI.Maintenance.ViewModels
{
    /// <summary>
    /// Folders of the maintenance report archive that LogGet puts the hardware and software reports in.
    /// </summary>
    internal static class ReportText
    {
        public const string HardwareInformation = "HardwareInformation";
        public const string SoftwareInformation = "SoftwareInformation";
    }
}
