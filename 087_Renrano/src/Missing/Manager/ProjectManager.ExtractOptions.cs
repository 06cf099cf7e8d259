namespace Renrano.UI.Manager
{
    public abstract partial class ProjectManager
    {
        /// <summary>
        /// The parts sources an extraction option selects (its second field, compared by name) and the flag of its fourth
        /// field that the result needs no notification.
        /// </summary>
        internal enum PartsClassType
        {
            IO_Direct,
            IO_Qdb_Local,
            IO_Qdb_Local_master_folder_dependent,
            IO_Qdb_Master,
            IO_Both,
            IO_Ccm2_Master,
            IO_Both_CCM2,
            IO_Project,
            NoNeedNotification,
        }

        /// <summary>The selector that takes the source the parts settings currently use.</summary>
        internal enum ClassType
        {
            UseCurrentObject,
        }
    }

    /// <summary>The name under which an extraction option names a selector.</summary>
    internal static class ProjectManagerExtractOptions_
    {
        public static string GetName(this ProjectManager.PartsClassType type) => type.ToString();
        public static string GetName(this ProjectManager.ClassType type) => type.ToString();
    }
}
