/*
 * Adds an inner type string to the layer number and type holder; it is set once in the constructor
 * and read through InnerType.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
	/// <summary>
	/// 変数で渡すことが出来るLayerとInnerTypeが入ったクラスです
	/// </summary>
	public class ArgLayerWithInnerType : ArgLayer, ILayerWithInnerType, ILayer
	{
		private string _inner_type;

		public string InnerType => _inner_type;

		public ArgLayerWithInnerType(int layer_number, string layer_type, string inner_type)
			: base(layer_number, layer_type)
		{
			this._inner_type = inner_type;
		}
	}
}
