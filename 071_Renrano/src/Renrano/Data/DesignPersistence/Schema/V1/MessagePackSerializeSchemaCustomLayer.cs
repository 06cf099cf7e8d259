/*
 * Editable layer, union tag 0, that adds a name at key 6, the first key left free after the base's
 * keys 3 to 5.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
	[MessagePackObject(false)]
	public class MessagePackSerializeSchemaCustomLayer : MessagePackSerializeSchemaEditableLayer
	{
		private string name;

		[Key(6)]
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}
	}
}
