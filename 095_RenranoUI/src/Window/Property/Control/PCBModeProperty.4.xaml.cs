namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// PCBModeProperty.xaml の相互作用ロジック
    /// </summary>
    public partial class PCBModeProperty : PCBPropertyControl
    {
    }
}
