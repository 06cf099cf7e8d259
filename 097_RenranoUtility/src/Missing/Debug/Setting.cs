namespace Renrano.Utility.Debug
{
    /// <summary>
    /// Debugging hooks.
    /// </summary>
    public static class Setting
    {
        /// <summary>
        /// Does nothing; a place to set a breakpoint on paths that should not be reached.
        /// </summary>
        public static void Break() { }

        /// <summary>
        /// True makes the part searches (ChipOne, DigiKey, Mouser) ignore their web caches.
        /// </summary>
        public static bool DonotUseWebCache = false;

        /// <summary>
        /// Pause of one pass of the Renrano.Soap observer threads, in milliseconds.
        /// </summary>
        public static int SoapObserverSleepTime = 1000;

        /// <summary>
        /// Number of passes between two background refreshes of the Renrano.Soap observers.
        /// </summary>
        public static int SoapObserverBackgroundInterval = 60;

        /// <summary>
        /// True lets the CPM observer skip files whose CAD project type it does not know.
        /// </summary>
        public static bool CadLibEnableIgnoreCadProjectType = false;
    }
}
