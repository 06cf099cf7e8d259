namespace Renrano.UI.Dialog.Properties
{
    /// <summary>
    /// Texts of the version-information dialog that its view model names through the assembly's Resources: each answers
    /// its key through the language table (LM.GetResource), as Dialog_ does.
    /// </summary>
    public static class Resources
    {
        public static string Community_TITLE { get { return LM.GetResource("Community_TITLE"); } }
        public static string Renrano_TITLE { get { return LM.GetResource("Renrano_TITLE"); } }
        public static string VersionInfoDialog_Value_Bit { get { return LM.GetResource("VersionInfoDialog_Value_Bit"); } }
        public static string VersionInfoDialog_Value_DesignConverterVersion { get { return LM.GetResource("VersionInfoDialog_Value_DesignConverterVersion"); } }
        public static string VersionInfoDialog_Value_MaintenanceVersion { get { return LM.GetResource("VersionInfoDialog_Value_MaintenanceVersion"); } }
        public static string VersionInfoDialog_Value_FinderVersion { get { return LM.GetResource("VersionInfoDialog_Value_FinderVersion"); } }
        public static string VersionInfoDialog_Value_SignVersion { get { return LM.GetResource("VersionInfoDialog_Value_SignVersion"); } }
    }
}
