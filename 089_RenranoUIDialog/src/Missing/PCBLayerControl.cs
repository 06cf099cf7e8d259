namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The layer-stack edits that the PCB layer setting panel hands to its view model's column edit command
    /// (PCBLayerControlViewModel.ColomunEditCommand): a bare ColomunEditType, or a ColomunEditArg whose Param
    /// carries the layer the edit needs (the conductive layer to add).
    /// </summary>
    public static class PCBLayerControl
    {
        public enum ColomunEditType
        {
            ColomunEditAddLayerType,
            ColomunEditDeleteLayerType,
            ColomunEditDeleteUnusedLayerType,
            ColomunEditRenameLayerType,
            ColomunEditMoveToTopLayerType,
            ColomunEditMoveToBottomLayerType,
            ColomunEditAddLayer,
            ColomunEditDeleteLayer,
            ColomunEditRenameLayer,
        }

        public class ColomunEditArg
        {
            public ColomunEditType Type { get; set; }
            public object Param { get; set; }
        }
    }
}
