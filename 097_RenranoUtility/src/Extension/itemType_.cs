/*
 * Decides whether an edit operation applies to an item type. IsEnableMode first sorts the type
 * into one of four groups by its bit form, then tests the requested EditType against those groups.
 * Any mode without a case gives false.
 */
using Renrano.Type;

namespace Renrano.Utility.Extension
{
	public static class ItemType_
	{
		public static bool IsEnableMode(this ItemType type, EditType mode)
		{
			// The first switch sets at most one of these group flags; an unlisted type such as
			// TextItem or PCBImage leaves all four false.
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

			switch (mode.ToBitType())
			{
				// Rotate is allowed for power pins and for ungrouped types: for example, TextItem
				// gives true and LineItem gives false. PCBImage is not excluded here.
				case EditType.BitType.Rotate:
					if (_wire || _can_not_move || _sub_image)
						return false;
					else
						return true;
				case EditType.BitType.AddLineWeight:
				case EditType.BitType.SubLineWeight:
				case EditType.BitType.ChangeColor:
					if (type == ItemType.PCBImage)
						return false;
					else if (_wire || _power_symbol || _can_not_move || _sub_image)
						return false;
					else
						return true;
				// PinItem is the one wire-group type exempt here, so a pin can be resized even
				// though its colour and line weight cannot be changed.
				case EditType.BitType.ChangeRectSize:
					if (type == ItemType.PCBImage)
						return false;
					else if ((_wire && type != ItemType.PinItem) || _power_symbol || _can_not_move || _sub_image)
						return false;
					else
						return true;
				// Only PCBImage is refused; every other type, wires included, is allowed.
				case EditType.BitType.ChangeRectSizePending:
					if (type == ItemType.PCBImage)
						return false;
					else
						return true;
				default:
					return false;
			}
		}
	}
}
