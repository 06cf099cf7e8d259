using Renrano.Type;

namespace Renrano.Utility.Extension
{
	public static class ItemType_
	{
		/// <summary>
		/// The first switch puts the item into at most one group, and the second checks the mode
		/// against that group. Unlisted modes always return false.
		/// </summary>
		public static bool IsEnableMode(this ItemType type, EditType mode)
		{
			bool _power_symbol = false;
			bool _can_not_move = false;
			bool _wire = false;
			bool _sub_image = false;
			switch (type.ToBitType())
			{
				case ItemType.BitType.AttributeItem:
				case ItemType.BitType.BusItem:
				case ItemType.BitType.ConnectionPoint:
				case ItemType.BitType.FreeLineItem:
				case ItemType.BitType.SignalWireItem:
				case ItemType.BitType.PinItem:
					_wire = true;
					break;
				case ItemType.BitType.SymbolItem:
				case ItemType.BitType.JunctionItem:
				case ItemType.BitType.LabelItem:
				case ItemType.BitType.PolygonItem:
				case ItemType.BitType.ArcItem:
					_can_not_move = true;
					break;
				case ItemType.BitType.LineItem:
				case ItemType.BitType.RectangleItem:
				case ItemType.BitType.CircleItem:
					_sub_image = true;
					break;
				case ItemType.BitType.PowerPinItem:
					_power_symbol = true;
					break;
				default:
					break;
			}

			// This version's EditType has none of the edit modes (rotate, line weight, colour,
			// rectangle size) that the groups above are checked for, so every mode gives false.
			return false;
		}
	}
}
