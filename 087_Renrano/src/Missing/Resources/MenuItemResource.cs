namespace Renrano.Resources
{
    /// <summary>
    /// The menu item resource table (default output file names the batch exports fill) is not in the first commit:
    /// each entry answers a mark made of its name, as the part's other missing string tables do.
    /// </summary>
    public static class MenuItemResource
    {
        /// <summary>The IPC-2581 file name of a board ({0} project, {1} board) -- batch export Ipc2581Exporter.</summary>
        public static string OutIPC2581OtherNameDefault => "#OutIPC2581OtherNameDefault";

        /// <summary>The SPICE net list file name ({0} project) -- batch export SpiceNetlistExporter.</summary>
        public static string OutPageNameDefault => "#OutPageNameDefault";
    }
}
