namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The layer-stack edits that the PCB layer setting panel hands to its view model's column edit command
    /// (PCBLayerControlViewModel.ColomunEditCommand): a bare ColomunEditType, or a ColomunEditArg whose Param
    /// carries the layer the edit needs (the conductive layer to add).
    /// </summary>
    public class PCBLayerControl : System.Windows.Controls.ListBox, System.ComponentModel.INotifyPropertyChanged
    {
        // The layer-stack view of PCBLayerSettingPanel's second tab (x:Name="control"): it lists the panel's
        // physical layers (its DataContext) and holds no edits of its own, so DoFix has nothing to write back.
        public PCBLayerControl()
        {
            this.SetBinding(ItemsSourceProperty, new System.Windows.Data.Binding("PhysicalLayers"));
            this.DisplayMemberPath = "Name";
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public void DoFix()
        {
        }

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
