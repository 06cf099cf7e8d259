namespace Renrano.Soap.CBM
{
    /// <summary>
    /// Names of the CBM observer threads and of the BOM setting file that the CBM service keeps
    /// among the CAD files of a workspace (the file SetBuildSetting uploads as "cbm.json").
    /// </summary>
    internal static class CbmConst
    {
        internal const string DefaultCbmProjectIDPath = "CbmProjectIdsThread";
        internal const string DefaultCbmPeekPath = "CbmPeekThread";
        internal const string DefaultCbmSettingFileName = "cbm.json";
    }
}
