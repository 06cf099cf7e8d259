/*
 * Board-name row whose GetBoardAttribute packs the current name and value into a board-name
 * attribute. Every instance equals every other and all share the type's hash, so a set or
 * dictionary holds at most one such row.
 */
using Renrano.Data;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.BoardInfo
{
	public class BoardNameAttributeItem : PcbLinkedAttributeItem
	{
		public override AttributeType Type => AttributeType.BoardName;



		internal BoardNameAttributeItem ( BoardNameAttribute attribute ) : base ( attribute ) { }

		internal BoardNameAttributeItem ( string attribute_name ) : base ( attribute_name ) { }

		public override PcbLinkedBoardAttributeBase GetBoardAttribute ()
		{
			return new BoardNameAttribute ( this.AttributeName.Value, this.Value.Value );
		}

		public override int GetHashCode ()
		{
			return this.GetType ().GetHashCode ();
		}

		public override bool Equals ( object obj )
		{
			return obj is BoardNameAttributeItem;
		}
	}
}
