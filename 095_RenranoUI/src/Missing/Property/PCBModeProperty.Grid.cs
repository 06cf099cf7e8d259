namespace Renrano.UI.Window.Property.Control
{
    public partial class PCBModeProperty
    {
        // The grid the mode rows are added to (PCBModeProperty.ConstructionAndRefresh's InitializeComponent creates it; no page declares it).
        private System.Windows.Controls.Grid ctlGrid;
    }
}
