namespace Renrano.Command.PCB
{
    /// <summary>
    /// File name extensions of the PCB export files (IPC-2581 and its plain XML form).
    /// </summary>
    internal static class PathConfig
    {
        /// <summary>IPC-2581 file, named by the format's own extension.</summary>
        public const string Ipc2581xExtension = ".cvg";

        /// <summary>XML file.</summary>
        public const string XmlExtension = ".xml";
    }

    /// <summary>
    /// File name extension of the part list export (comma separated values).
    /// </summary>
    internal static class PartConfig
    {
        public const string PartListExtension = ".csv";
    }

    /// <summary>
    /// Direction checks of the move and drag commands.
    /// </summary>
    internal static class VectorChecker
    {
        /// <summary>True when the two direction vectors run the same or the opposite way (a zero vector counts as parallel).</summary>
        public static bool IsParallel(long x1, long y1, long x2, long y2)
            => (double)x1 * y2 - (double)y1 * x2 == 0;
    }
}
