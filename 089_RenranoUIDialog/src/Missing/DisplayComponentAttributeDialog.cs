namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The component attribute display dialog is in no file of the first commit; the link-library settings
    /// (LinkLibrarySettingViewModel) name only its two message keys: the message that asks for the set of attribute
    /// names that may be mapped, and the argument key of the attribute values. Written from that caller: only the keys.
    /// </summary>
    public static partial class DisplayComponentAttributeDialog
    {
        /// <summary>Target of the message that asks the receiver to fill the collection with the enabled attribute names.</summary>
        public const string SendMessageNameIndicateEnableAttributesSet = nameof(DisplayComponentAttributeDialog) + ".IndicateEnableAttributesSet";

        /// <summary>Argument key of the attribute values handed with that message.</summary>
        public const string EnableAttributeValuesKeyName = "EnableAttributeValues";
    }
}
