namespace Renrano.UI.Maintenance.ViewModels
{
    /// <summary>
    /// Names of the Restore view model's properties, for its change notices (the restore dialog binds them by name).
    /// </summary>
    internal static class Constants
    {
        public const string BackupList = nameof(Restore.BackupList);
        public const string SelectedPath = nameof(Restore.SelectedPath);
    }
}
