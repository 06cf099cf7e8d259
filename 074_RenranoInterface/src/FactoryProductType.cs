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
    }
}
