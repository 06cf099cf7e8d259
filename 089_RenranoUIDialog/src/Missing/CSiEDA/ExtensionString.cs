namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Name parts the CSiEDA board library panel gives its save dialogs (in no file of the first commit): the
    /// attribute list is saved as "Footprint_Attribute_" + FOOTPRINT_ATTRIBUTE_LIST + ".csv" (the type name the board
    /// panel gives its list), the converted library as the time followed by LIBRARY_FILE_TYPE.
    /// </summary>
    internal static class ExtensionString
    {
        public const string FOOTPRINT_ATTRIBUTE_LIST = "CSiEDA_AttributeList";
        public const string LIBRARY_FILE_TYPE = ".qcom";
    }
}
