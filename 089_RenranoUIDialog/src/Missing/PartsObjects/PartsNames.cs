namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// The names SearchImpl's loaders give the parts search panels (LoadImpl, LoadImpl_master, LoadImpl_ccm_qfile,
    /// LoadImpl_ccm2, LoadImpl_project_cache), which SearchImpl compares its Name with to tell the panel's source.
    /// </summary>
    internal static class PartsNames
    {
        public static string QdbLocal => StringTable.GetString(168795);
        public static string QdbMaster => StringTable.GetString(168939);
        public static string UcrOrCcm => StringTable.GetString(168930);
        public static string ExCcm2 => StringTable.GetString(168481);
        public static string LibraryCache => StringTable.GetString(168683);
    }
}
