namespace Renrano.Utility
{
    /// <summary>
    /// Memory release after large work (a file read, a workspace closed).
    /// </summary>
    public static class GCs
    {
        /// <summary>
        /// Collects, runs the pending finalizers, and collects what they let go.
        /// </summary>
        public static void RunGC()
        {
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            System.GC.Collect();
        }
    }
}
