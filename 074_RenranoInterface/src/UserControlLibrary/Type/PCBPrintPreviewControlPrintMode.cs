namespace Renrano.Interface.UserControlLibrary.Type
{
    /// <summary>
    /// This selects what IPCBPreviewImagePanelEx.Mode draws, either the normal print or a drill
    /// chart.
    /// </summary>
    public enum PCBPrintPreviewControlPrintMode
    {
        Print,
        DrillChart,
        // Named by 089's PCB print dialog: only the selected sheet is printed.
        Special,
        // The drill chart print's name in the PCB commands (062) and 089's drill chart print dialog.
        SingleNcChart = DrillChart,
    }
}
