using Renrano.Type;

namespace Renrano.Utility.Extension
{
	public static class DetailCmdExecuteType_
	{
		/// <summary>
		/// True for every command except selection, no selection, moving and pasting. Any value not
		/// listed here counts as creating.
		/// </summary>
		public static bool IsCreatingMode(this DetailCmdExecuteType type)
			=> !type.EqualsAny(
				DetailCmdExecuteType.SELECTED,
				DetailCmdExecuteType.NONE_SELECTED,
				DetailCmdExecuteType.MOVE_OBJECT,
				DetailCmdExecuteType.PASTE);

		/// <summary>
		/// Kind of object a drawing command produces. The polygon concave change commands map to
		/// PolygonItem, and both pen-on-connection-point commands map to SignalWireItem.
		/// </summary>
		public static ItemType CreatingItemType(this DetailCmdExecuteType type)
		{
			switch (type.ToBitType())
			{
				case DetailCmdExecuteType.BitType.NEW_LINE:
					return ItemType.LineItem;
				case DetailCmdExecuteType.BitType.NEW_RECTANGLE:
					return ItemType.RectangleItem;
				case DetailCmdExecuteType.BitType.NEW_CIRCLE_3:
				case DetailCmdExecuteType.BitType.NEW_CIRCLE_2:
					return ItemType.CircleItem;
				case DetailCmdExecuteType.BitType.NEW_ARC_WITHOUT_RADIUS:
				case DetailCmdExecuteType.BitType.NEW_ARC:
					return ItemType.ArcItem;
				case DetailCmdExecuteType.BitType.NEW_POLYGON:
				case DetailCmdExecuteType.BitType.NEW_POLYGON_CONCAVE:
				case DetailCmdExecuteType.BitType.CHANGE_POLYGON_CONCAVE:
				case DetailCmdExecuteType.BitType.CHANGE_POLYGON_CONCAVE_PENDING:
					return ItemType.PolygonItem;
				case DetailCmdExecuteType.BitType.NEW_TEXT:
					return ItemType.TextItem;
				case DetailCmdExecuteType.BitType.NEW_ATTRIBUTE:
					return ItemType.AttributeItem;
				case DetailCmdExecuteType.BitType.CHANGE_IMAGE:
					return ItemType.ImageItem;
				case DetailCmdExecuteType.BitType.NEW_WIRE:
				case DetailCmdExecuteType.BitType.PEN_ON_CONNECTION_POINT:
				case DetailCmdExecuteType.BitType.PEN_ON_CONNECTION_POINT_NEW_WIRE:
					return ItemType.SignalWireItem;
				case DetailCmdExecuteType.BitType.NEW_BUS:
					return ItemType.BusItem;
				case DetailCmdExecuteType.BitType.NEW_LABEL:
					return ItemType.LabelItem;
				case DetailCmdExecuteType.BitType.NEW_JUNCTION:
					return ItemType.JunctionItem;
				case DetailCmdExecuteType.BitType.NEW_PIN:
					return ItemType.PinItem;
				case DetailCmdExecuteType.BitType.NEW_POWER_PIN:
					return ItemType.PowerPinItem;
				case DetailCmdExecuteType.BitType.NEW_PORT_PIN:
					return ItemType.PortPinItem;
				case DetailCmdExecuteType.BitType.NEW_SYMBOL:
					return ItemType.SymbolItem;
				case DetailCmdExecuteType.BitType.NEW_CONNECTION_POINT:
					return ItemType.ConnectionPoint;
				case DetailCmdExecuteType.BitType.NEW_ARROW:
					return ItemType.ArrowItem;
				case DetailCmdExecuteType.BitType.NEW_FREE_LINE:
					return ItemType.FreeLineItem;
				case DetailCmdExecuteType.BitType.NEW_PCB_NOTE:
					return ItemType.NoteItem;

				// Every command not listed returns null, including selecting, moving and pasting,
				// so callers check the result before use.
				default:
					return null;
			}
		}
	}
}
