namespace Renrano.Interface
{
    /// <summary>
    /// Unknown comes first, so a default-initialised value reads as Unknown rather than Dialog.
    /// </summary>
    public enum FactoryProductType
    {
        Unknown,
        Dialog,
        // Named by the licence entry of 093 (Renrano.UI.Sign.ViewModels.License).
        Entry,
        // Named by the board preview control of 096 (PCBPreviewImagePanelEx).
        USER_CONTROL_LIBRARY,
        // Named by the dialog rows of 089 that are made with new (MargeNetGroup) and by its web cache (ItemWindowWebCache).
        CreateInstance,
        Managed,
        // Named by the colour palettes of 096 (DefaultSimpleColorPalette.cs, SimpleColorPalette).
        Common,
        // Named by the sheet print preview of 096 (SchPrintPreviewControl) and 089's batch print.
        Singleton,
        // Named by the extract-objects setting model of 089 (ExtractObjectsSettingViewModel).
        ViewModel,
        // Named by the part rows of 089's part type dialog (SelectPartTypeDialog.InnerPartWrapper).
        Service,
        // Named by the object list panel of 089's search panel (SearchObjectsPanel).
        Publishable,
        // Named by the board BOM rows of 089 (PCBBOMDatas).
        Normal,
    }
}
