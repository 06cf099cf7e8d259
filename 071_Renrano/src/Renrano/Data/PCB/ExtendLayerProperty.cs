/*
 * Adds one integer layer number to AbstractExtendProperty; the constructor sets it, and the Layer
 * setter can change it later.
 */
namespace Renrano.Data.PCB
{
	public class ExtendLayerProperty : AbstractExtendProperty
	{
		private int layer;

		public int Layer
		{
			get
			{
				return layer;
			}
			set
			{
				layer = value;
			}
		}

		public ExtendLayerProperty(int layer)
		{
			Layer = layer;
		}
	}
}
