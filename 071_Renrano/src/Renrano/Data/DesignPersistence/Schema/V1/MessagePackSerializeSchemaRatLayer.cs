/*
 * Editable layer under union tag 13 that overrides IsVisible with its own field under key 6.
 * Visibility set through the property therefore never reaches the base's isVisible field.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
	[MessagePackObject(false)]
	public class MessagePackSerializeSchemaRatLayer : MessagePackSerializeSchemaEditableLayer
	{
		private bool isVisible;

		[Key(6)]
		public override bool IsVisible
		{
			get
			{
				return this.isVisible;
			}
			set
			{
				this.isVisible = value;
			}
		}
	}
}
