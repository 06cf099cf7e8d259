/*
 * Physical layer under union tag 0 that carries no material data, only the editable layers
 * attached to it at key 4. Each element keeps its editable layer union tag.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
	[MessagePackObject(false)]
	public class MessagePackSerializeSchemaNonePhysicalLayer : MessagePackSerializeSchemaAbstractPhysicalLayer
	{
		private MessagePackSerializeSchemaEditableLayer[] layers;

		[Key(4)]
		public MessagePackSerializeSchemaEditableLayer[] Layers
		{
			get
			{
				return this.layers;
			}
			set
			{
				this.layers = value;
			}
		}
	}
}
