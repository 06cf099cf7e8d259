namespace Renrano.Utility.Const
{
    public static partial class ApplicationPath
    {
        /// <summary>
        /// Whether the update check of the main frame (CheckUpdate) is switched off for this run. Off by default: the check
        /// asks the update service.
        /// </summary>
        public static bool IsDisableAutoUpdate { get; set; }
    }
}
