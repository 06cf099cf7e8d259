/*
 * Six pad shape controls, for round, square, donut, oblong, rectangle and octagon pads, each tying
 * a PCBItemType to a factory for a default pad and to the EnablePadParameter flags the base class
 * reads. CreateDefaultPad builds a fresh pad of its shape and stamps it with the layer number and
 * layer type it is given; PadStackParameterControl passes EditLayerNo and EditLayerType when the
 * user switches shape. All six enable OffsetX and OffsetY; round and square use Diameter, donut
 * adds InnerDiameter, oblong, rectangle and octagon use Width and Height.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;
using System.Windows;

namespace Renrano.UserControlLibrary
{
	public class RoundPadControl : AbstractPadControl
	{
		/// <summary>
		/// Runs once per type before first use and hands the default style key and this type to
		/// RegisterRenranoResources.
		/// </summary>
		static RoundPadControl()
		{
			DependencyProperty_.RegisterRenranoResources( FrameworkElement.DefaultStyleKeyProperty, typeof( RoundPadControl ) );
		}
		public override PCBItemType ItemType
		{
			get
			{
				// Matched against a pad's ItemType to choose this tab in PadStackParameterControl.
				return PCBItemType.RoundPad;
			}
		}
		public override AbstractPad CreateDefaultPad( int layerNo, string layerType )
		{
			// The new pad keeps its constructor defaults except Layer and LayerType, which place
			// it on the layer being edited; with EditLayerNo still at its default of -1 the pad
			// gets layer -1.
			RoundPad p = new RoundPad();
			p.Layer = layerNo;
			p.LayerType = layerType;
			return p;
		}

		public override EnablePadParameter EnablePadParameters
		{
			get
			{
				return EnablePadParameter.Diameter | EnablePadParameter.OffsetX | EnablePadParameter.OffsetY;
			}
		}
	}

	public class SquarePadControl : AbstractPadControl
	{
		static SquarePadControl()
		{
			DependencyProperty_.RegisterRenranoResources( FrameworkElement.DefaultStyleKeyProperty, typeof( SquarePadControl ) );
		}
		public override PCBItemType ItemType
		{
			get
			{
				return PCBItemType.SquarePad;
			}
		}
		public override AbstractPad CreateDefaultPad( int layerNo, string layerType )
		{
			SquarePad p = new SquarePad();
			p.Layer = layerNo;
			p.LayerType = layerType;
			return p;
		}
		public override EnablePadParameter EnablePadParameters
		{
			get
			{
				return EnablePadParameter.Diameter | EnablePadParameter.OffsetX | EnablePadParameter.OffsetY;
			}
		}
	}

	public class DonutPadControl : AbstractPadControl
	{
		static DonutPadControl()
		{
			DependencyProperty_.RegisterRenranoResources( FrameworkElement.DefaultStyleKeyProperty, typeof( DonutPadControl ) );
		}
		public override PCBItemType ItemType
		{
			get
			{
				return PCBItemType.DonutPad;
			}
		}
		public override AbstractPad CreateDefaultPad( int layerNo, string layerType )
		{
			DonutPad p = new DonutPad();
			p.Layer = layerNo;
			p.LayerType = layerType;
			return p;
		}

		public override EnablePadParameter EnablePadParameters
		{
			get
			{
				// Donut adds InnerDiameter to the flags of the round pad.
				return EnablePadParameter.Diameter | EnablePadParameter.InnerDiameter | EnablePadParameter.OffsetX | EnablePadParameter.OffsetY;
			}
		}
	}

	public class OblongPadControl : AbstractPadControl
	{
		static OblongPadControl()
		{
			DependencyProperty_.RegisterRenranoResources( FrameworkElement.DefaultStyleKeyProperty, typeof( OblongPadControl ) );
		}
		public override PCBItemType ItemType
		{
			get
			{
				return PCBItemType.OblongPad;
			}
		}
		public override AbstractPad CreateDefaultPad( int layerNo, string layerType )
		{
			OblongPad p = new OblongPad();
			p.Layer = layerNo;
			p.LayerType = layerType;
			return p;
		}
		public override EnablePadParameter EnablePadParameters
		{
			get
			{
				return EnablePadParameter.Width | EnablePadParameter.Height | EnablePadParameter.OffsetX | EnablePadParameter.OffsetY;
			}
		}
	}

	public class RectanglePadControl : AbstractPadControl
	{
		static RectanglePadControl()
		{
			DependencyProperty_.RegisterRenranoResources( FrameworkElement.DefaultStyleKeyProperty, typeof( RectanglePadControl ) );
		}
		public override PCBItemType ItemType
		{
			get
			{
				return PCBItemType.RectanglePad;
			}
		}
		public override AbstractPad CreateDefaultPad( int layerNo, string layerType )
		{
			RectanglePad p = new RectanglePad();
			p.Layer = layerNo;
			p.LayerType = layerType;
			return p;
		}
		public override EnablePadParameter EnablePadParameters
		{
			get
			{
				return EnablePadParameter.Width | EnablePadParameter.Height | EnablePadParameter.OffsetX | EnablePadParameter.OffsetY;
			}
		}
	}

	public class OctagonPadControl : AbstractPadControl
	{
		static OctagonPadControl()
		{
			DependencyProperty_.RegisterRenranoResources( FrameworkElement.DefaultStyleKeyProperty, typeof( OctagonPadControl ) );
		}
		public override PCBItemType ItemType
		{
			get
			{
				return PCBItemType.OctagonPad;
			}
		}
		public override AbstractPad CreateDefaultPad( int layerNo, string layerType )
		{
			OctagonPad p = new OctagonPad();
			p.Layer = layerNo;
			p.LayerType = layerType;
			return p;
		}
		public override EnablePadParameter EnablePadParameters
		{
			get
			{
				// Octagon is the only pad shape here with XRotationChangeAble set.
				return EnablePadParameter.Width | EnablePadParameter.Height | EnablePadParameter.OffsetX | EnablePadParameter.OffsetY | EnablePadParameter.XRotationChangeAble;
			}
		}
	}

}
