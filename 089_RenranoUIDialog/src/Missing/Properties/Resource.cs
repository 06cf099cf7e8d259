/*
 * Exposes the symbol editor panel's captions and tooltips as static read-only properties for
 * binding. Nothing is cached: each read calls the lookup afresh with a literal key, so the text
 * returned is whatever the lookup gives at that moment.
 */
namespace Renrano.UI.Dialog.Properties
{
    /// <summary>
    /// Texts of the symbol editor panel (EditSymbolViewModelPanel.xaml) named through Properties.Resource: each answers its
    /// key through the language table (LM.GetResource), as Dialog_ and Resources do.
    /// </summary>
    public static class Resource
    {
        /// <summary>
        /// The key is a literal written apart from the property name, so renaming the property
        /// keeps the same key, while editing the literal changes which text is fetched.
        /// </summary>
        public static string CommonCaption_Visibility { get { return LM.GetResource("CommonCaption_Visibility"); } }
        public static string EditLibraryView_Attributes { get { return LM.GetResource("EditLibraryView_Attributes"); } }
        public static string EditLibraryView_Attributes_Name { get { return LM.GetResource("EditLibraryView_Attributes_Name"); } }
        public static string EditLibraryView_Attributes_Tool { get { return LM.GetResource("EditLibraryView_Attributes_Tool"); } }
        public static string EditLibraryView_Attributes_Value { get { return LM.GetResource("EditLibraryView_Attributes_Value"); } }
        public static string EditLibraryView_Parent { get { return LM.GetResource("EditLibraryView_Parent"); } }
        public static string EditLibraryView_Pins { get { return LM.GetResource("EditLibraryView_Pins"); } }
        public static string EditLibraryView_Pins_Connect { get { return LM.GetResource("EditLibraryView_Pins_Connect"); } }
        public static string EditLibraryView_Pins_Electric { get { return LM.GetResource("EditLibraryView_Pins_Electric"); } }
        public static string EditLibraryView_Pins_Name { get { return LM.GetResource("EditLibraryView_Pins_Name"); } }
        public static string EditLibraryView_Pins_Number { get { return LM.GetResource("EditLibraryView_Pins_Number"); } }
        public static string EditLibraryView_Pins_Swap { get { return LM.GetResource("EditLibraryView_Pins_Swap"); } }
        /// <summary>
        /// The _Tool keys sit beside the captions they go with, each a separate lookup; a key the
        /// table lacks gives whatever the lookup returns for unknown keys.
        /// </summary>
        public static string EditLibraryView_Pins_Tool { get { return LM.GetResource("EditLibraryView_Pins_Tool"); } }
        public static string EditLibraryView_Pins_Visible { get { return LM.GetResource("EditLibraryView_Pins_Visible"); } }
        public static string EditLibraryView_Visible { get { return LM.GetResource("EditLibraryView_Visible"); } }
        public static string EditLibraryView_Visible_Tool { get { return LM.GetResource("EditLibraryView_Visible_Tool"); } }
    }
}
