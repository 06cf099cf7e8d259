/*
 * Maps drawing-command execution types to what they create. IsCreatingMode counts every type
 * except four selection, move and paste types as creating. CreatingItemType switches on the
 * command's bit form and returns the ItemType it produces, or null when no case matches.
 */
using Renrano.Type;

namespace Renrano.Utility.Extension
{
	public static class DetailCmdExecuteType_
	{
		/// <summary>
		/// This is a negative test: any value outside these four counts as creating mode, yet
		/// CreatingItemType still returns null for such a value if it has no case below.
		/// </summary>
		public static bool IsCreatingMode(this DetailCmdExecuteType type)
			=> !type.EqualsAny(
				DetailCmdExecuteType.SELECTED,
				DetailCmdExecuteType.NONE_SELECTED,
				DetailCmdExecuteType.MOVE_OBJECT,
				DetailCmdExecuteType.PASTE);

		/// <summary>
		/// Kind of object a drawing command produces. The triangles are polygons, the auto and parallel wires signal wires.
		/// </summary>
		public static ItemType CreatingItemType(this DetailCmdExecuteType type)
		{
			// Switching on ToBitType() lets the cases be constants, and several commands share one
			// result; for example, CREATE_CIRCLE3 and CREATE_CIRCLE both give CircleItem, and both
			// arc commands give ArcItem.
			switch (type.ToBitType())
			{
				case DetailCmdExecuteType.BitType.CREATE_LINE:
					return ItemType.LineItem;
				case DetailCmdExecuteType.BitType.CREATE_RECTANGLE:
					return ItemType.RectangleItem;
				case DetailCmdExecuteType.BitType.CREATE_CIRCLE3:
				case DetailCmdExecuteType.BitType.CREATE_CIRCLE:
					return ItemType.CircleItem;
				case DetailCmdExecuteType.BitType.CREATE_ARC3:
				case DetailCmdExecuteType.BitType.CREATE_ARC:
					return ItemType.ArcItem;
				case DetailCmdExecuteType.BitType.CREATE_POLYGON:
				case DetailCmdExecuteType.BitType.CREATE_TRIANGLE_POLYGON:
				case DetailCmdExecuteType.BitType.CREATE_ISOSCELES_TRIANGLE_POLYGON:
				case DetailCmdExecuteType.BitType.CREATE_EQUILATERAL_TRIANGLE_POLYGON:
					return ItemType.PolygonItem;
				case DetailCmdExecuteType.BitType.CREATE_TEXT:
					return ItemType.TextItem;
				case DetailCmdExecuteType.BitType.CREATE_ATTRIBUTETEXT:
					return ItemType.AttributeItem;
				case DetailCmdExecuteType.BitType.CREATE_IMAGE:
					return ItemType.ImageItem;
				case DetailCmdExecuteType.BitType.CREATE_SIGNALWIRE:
				case DetailCmdExecuteType.BitType.CREATE_AUTOSIGNALWIRE:
				case DetailCmdExecuteType.BitType.CREATE_PARALLELSIGNALWIRE:
					return ItemType.SignalWireItem;
				case DetailCmdExecuteType.BitType.CREATE_BUS:
					return ItemType.BusItem;
				case DetailCmdExecuteType.BitType.CREATE_LABEL:
					return ItemType.LabelItem;
				case DetailCmdExecuteType.BitType.CREATE_JUNCTION:
					return ItemType.JunctionItem;
				case DetailCmdExecuteType.BitType.CREATE_PIN:
					return ItemType.PinItem;
				case DetailCmdExecuteType.BitType.CREATE_POWERPIN:
					return ItemType.PowerPinItem;
				case DetailCmdExecuteType.BitType.CREATE_PORT:
					return ItemType.PortPinItem;
				case DetailCmdExecuteType.BitType.CREATE_SYMBOL:
					return ItemType.SymbolItem;
				case DetailCmdExecuteType.BitType.CREATE_CONNECTIONPOINT:
					return ItemType.ConnectionPoint;
				case DetailCmdExecuteType.BitType.CREATE_ARROW:
					return ItemType.ArrowItem;
				case DetailCmdExecuteType.BitType.CREATE_FREELINE:
					return ItemType.FreeLineItem;
				case DetailCmdExecuteType.BitType.CREATE_NOTE:
					return ItemType.NoteItem;

				// SELECTED, NONE_SELECTED, MOVE_OBJECT, PASTE and any creating command without a
				// case land here. Returning null compiles only because ItemType is a reference
				// type, so callers must check the result before using it.
				default:
					return null;
			}
		}
	}
}
