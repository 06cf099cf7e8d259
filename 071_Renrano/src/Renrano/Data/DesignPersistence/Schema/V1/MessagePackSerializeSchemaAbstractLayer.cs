/*
 * Base record for serialized layers. It stores a colour as an unsigned integer at key 1 and a fill
 * type as text at key 2, and the editable layer subclasses continue the numbering from key 3.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
	[MessagePackObject(false)]
	public class MessagePackSerializeSchemaAbstractLayer : MessagePackSerializeSchemaPcbSerializableObject
	{
		private uint color;

		private string filledType;

		[Key(1)]
		public uint Color
		{
			get
			{
				return this.color;
			}
			set
			{
				this.color = value;
			}
		}

		[Key(2)]
		public string FilledType
		{
			get
			{
				return this.filledType;
			}
			set
			{
				this.filledType = value;
			}
		}
	}
}
