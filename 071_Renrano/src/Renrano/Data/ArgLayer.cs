/*
 * Holds a layer number and layer type string fixed at construction and exposes them read-only
 * through ILayer.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
	/// <summary>
	/// 変数で渡すことが出来るLayerが入ったクラスです
	/// </summary>
	public class ArgLayer : ILayer
	{
		private int _layer_number;
		private string _layer_type;

		public ArgLayer(int layer_number, string layer_type)
		{
			_layer_number = layer_number;
			_layer_type = layer_type;
		}

		public int Layer => _layer_number;

		public string LayerType => _layer_type;
	}
}
