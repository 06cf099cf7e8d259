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
        // Names the PCB commands (062) use.
        SingleNcChart,
        // Named by 089's PCB print dialog: only the selected sheet is printed.
        Special
    }
}
