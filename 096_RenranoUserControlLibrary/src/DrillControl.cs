/*
 * Four drill shape controls, for round, square, slot and rectangle drills, each fixing three
 * things: the PCBItemType it edits, the new drill it creates when its tab is chosen in
 * PadStackParameterControl, and which EnablePadParameter flags apply. Round and square enable
 * Diameter, slot and rectangle enable Width and Height, and all four enable Plated and both
 * layer-change flags.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;
using System.Windows;

namespace Renrano.UserControlLibrary
{
	public class RoundDrillControl : AbstractDrillControl
	{
		/// <summary>
		/// The static constructor runs once, before the type is first used, and passes the default
		/// style key and this type to RegisterRenranoResources.
		/// </summary>
		static RoundDrillControl()
		{
			DependencyProperty_.RegisterRenranoResources( FrameworkElement.DefaultStyleKeyProperty, typeof( RoundDrillControl ) );
		}
		/// <summary>
		/// PadStackParameterControl compares this value with the shared drill's ItemType to decide
		/// which tab to select.
		/// </summary>
		public override PCBItemType ItemType
		{
			get
			{
				return PCBItemType.RoundDrill;
			}
		}
		/// <summary>
		/// Returns a new drill with that type's own defaults; nothing is copied from the drill it
		/// replaces.
		/// </summary>
		public override AbstractDrill CreateDefaultDrill()
		{
			return new RoundDrill();
		}
		public override EnablePadParameter EnablePadParameters
		{
			get
			{
				// Flags are combined by bitwise OR; the square drill below returns the same set.
				return EnablePadParameter.Diameter | EnablePadParameter.Plated | EnablePadParameter.BeginLayerChangeAble | EnablePadParameter.EndLayerChangeAble;
			}
		}
	}
	public class SquareDrillControl : AbstractDrillControl
	{
		static SquareDrillControl()
		{
			DependencyProperty_.RegisterRenranoResources( FrameworkElement.DefaultStyleKeyProperty, typeof( SquareDrillControl ) );
		}
		public override PCBItemType ItemType
		{
			get
			{
				return PCBItemType.SquareDrill;
			}
		}
		public override AbstractDrill CreateDefaultDrill()
		{
			return new SquareDrill();
		}
		public override EnablePadParameter EnablePadParameters
		{
			get
			{
				return EnablePadParameter.Diameter | EnablePadParameter.Plated | EnablePadParameter.BeginLayerChangeAble | EnablePadParameter.EndLayerChangeAble;
			}
		}
	}

	public class SlotDrillControl : AbstractDrillControl
	{
		static SlotDrillControl()
		{
			DependencyProperty_.RegisterRenranoResources( FrameworkElement.DefaultStyleKeyProperty, typeof( SlotDrillControl ) );
		}
		public override PCBItemType ItemType
		{
			get
			{
				return PCBItemType.SlotDrill;
			}
		}
		public override AbstractDrill CreateDefaultDrill()
		{
			return new SlotDrill();
		}
		public override EnablePadParameter EnablePadParameters
		{
			get
			{
				// Slot and rectangle drills take Width and Height in place of Diameter.
				return EnablePadParameter.Width | EnablePadParameter.Height | EnablePadParameter.Plated | EnablePadParameter.BeginLayerChangeAble | EnablePadParameter.EndLayerChangeAble;
			}
		}
	}
	public class RectangleDrillControl : AbstractDrillControl
	{
		static RectangleDrillControl()
		{
			DependencyProperty_.RegisterRenranoResources( FrameworkElement.DefaultStyleKeyProperty, typeof( RectangleDrillControl ) );
		}
		public override PCBItemType ItemType
		{
			get
			{
				return PCBItemType.RectangleDrill;
			}
		}
		public override AbstractDrill CreateDefaultDrill()
		{
			return new RectangleDrill();
		}
		public override EnablePadParameter EnablePadParameters
		{
			get
			{
				return EnablePadParameter.Width | EnablePadParameter.Height | EnablePadParameter.Plated | EnablePadParameter.BeginLayerChangeAble | EnablePadParameter.EndLayerChangeAble;
			}
		}
	}
}
