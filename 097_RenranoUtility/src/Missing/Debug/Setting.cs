namespace Renrano.Utility.Debug
{
    /// <summary>
    /// Debugging hooks.
    /// </summary>
    public static partial class Setting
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

        /// <summary>
        /// True keeps the PCB taper and error-mark lists as breadcrumb lists (area-indexed and
        /// compacted after edits); false as plain lists.
        /// </summary>
        public static bool OptimizeBreadcrumbArea = false;

        /// <summary>
        /// The same for the drill objects of NC data.
        /// </summary>
        public static bool OptimizeBreadcrumbArea_Gerber = false;

        /// <summary>
        /// True lets a schematic data dictionary rebuild its net-name table from the objects when it
        /// is read after a change, instead of keeping it up to date on every add and remove.
        /// </summary>
        public static bool OptimizeDynamicMakeNetName = true;

        /// <summary>
        /// True lets one-point objects hand out their net point as a plain array instead of a
        /// read-only wrapper.
        /// </summary>
        public static bool OptimizeNetLogic1 = true;

        /// <summary>
        /// True lets a schematic pin keep the library pin and friend pin points it is linked to until
        /// the library pin is released, instead of looking them up again on every read.
        /// </summary>
        public static bool OptimizeLinkedPin = true;

        /// <summary>
        /// True makes a destroyed data dictionary get new empty tables instead of nulls.
        /// </summary>
        public static bool SafetyDestroy_DataDictionaryContainer = false;

        /// <summary>
        /// True lets the PCB, schematic and Gerber draw engines draw screen arcs with GDI's own Arc (ArcFeelingLucky);
        /// false draws them as short chords (ArcLowQuality), as printing always does.
        /// </summary>
        public static bool UseHighQualityArc_withPCB = false;
        public static bool UseHighQualityArc_withSchematic = false;
        public static bool UseHighQualityArc_withGerber = false;
    }
}
