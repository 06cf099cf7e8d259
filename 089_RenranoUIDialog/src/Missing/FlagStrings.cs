namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Fixed name parts of objects (089: the check box dialog numbers new check boxes as header + number, as the radio
    /// button dialog numbers its buttons "RadioButton" + number).
    /// </summary>
    public static class FlagStrings
    {
        public static class CheckableObject
        {
            public const string OBJECT_NAME_HEADER = "CheckBox";
        }
    }
}
