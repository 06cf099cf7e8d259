namespace Renrano.UI.DesignConverter.CR5000.UI
{
    /// <summary>
    /// The messages the converter window handles: the names its view model (BDFtfConverterViewModel) sends through the
    /// messenger, and the messages the window names by their number (answered through LM, as Renrano_.Message does).
    /// </summary>
    public partial class BDConverterFTFWindow
    {
        /// <summary>Sent by the cancel command.</summary>
        const string Message_ClosePreviewWindow = "ConverterViewClose";
        /// <summary>Sent by the preview pane when another footprint is chosen: the preview shows that footprint.</summary>
        const string Message_Window_Activated = "DesignConverterFootPrintNameChanged$";
        /// <summary>Sent by the refresh command: the preview is drawn again.</summary>
        const string Message_Window_Deactivated = "RefreshPreview";
        /// <summary>Sent by the command that opens the board (PCF) conversion of the footprints read here.</summary>
        const string Message_ShowFootPrintInformation = "PcfConverter";

        /// <summary>The extension the file name offered by the board file dialog ends with.</summary>
        const string Json_Extension = ".json";

        static string Message(int key) => System.Renrano_.Message(key);
    }

    /// <summary>
    /// The messages the board converter window handles: the names BDPcfConverterViewModel sends, and the numbered messages.
    /// </summary>
    public partial class BDConverterPCFWindow
    {
        /// <summary>Sent by the cancel command.</summary>
        const string Message_ClosePreviewWindow = "CancelConvertWindow";
        /// <summary>Sent by the refresh command: the preview is drawn again.</summary>
        const string Message_Window_Activated = "ReLoadPreviewContent";

        static string Message(int key) => System.Renrano_.Message(key);
    }
}
