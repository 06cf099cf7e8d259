namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Targets PCBImportDXFDialog's listener compares (in no file): each is the target its view model
    /// (LayerFilterViewModel) sends for that step: import done, cancel, new preview objects, new layer setting
    /// and new selection.
    /// </summary>
    internal static partial class Constants
    {
        public const string UPD_DX_CLOSE_OK = "ImportProcess";
        public const string UPD_DX_CLOSE_CANCEL = "CancelCreateProcess";
        public const string UPD_PREVIEW_OBJECT = "ChangePreviewPropertiesGrid";
        public const string UPD_PREVIEW_ENV = "SetupPreviewPropertiesGrid";
        public const string UPD_PREVIEW_HIGHLIGHT = "SetPreviewHighLight";
    }
}
