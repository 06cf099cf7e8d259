/*
 * Holds one row of the selected-layer list as a bindable item. Every setter goes through
 * SetProperty, so a binding gets a change notification named after that property.
 */
using Renrano.Utility.Wpf;

/// <summary>
/// 選択レイヤー一覧の要素
/// </summary>
internal sealed class LayerListModel : ViewModelBase
{
	private string _physical_layer_name;
	private int _layer_no;
	private string _layer_name;
	/// <summary>
	/// Color is kept as a raw unsigned value. Neither it nor Opacity gets any conversion or range
	/// check here.
	/// </summary>
	private uint _color;
	private double _opacity;
	private bool _visible;

	public string PhysicalLayerName { get => _physical_layer_name; set => SetProperty(ref _physical_layer_name, value, nameof(PhysicalLayerName)); }
	public int LayerNo { get => _layer_no; set => SetProperty(ref _layer_no, value, nameof(LayerNo)); }
	public string LayerName { get => _layer_name; set => SetProperty(ref _layer_name, value, nameof(LayerName)); }
	public uint Color { get => _color; set => SetProperty(ref _color, value, nameof(Color)); }
	public double Opacity { get => _opacity; set => SetProperty(ref _opacity, value, nameof(Opacity)); }
	public bool Visible { get => _visible; set => SetProperty(ref _visible, value, nameof(Visible)); }
}
