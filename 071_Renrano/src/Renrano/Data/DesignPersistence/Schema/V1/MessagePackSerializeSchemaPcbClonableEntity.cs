/*
 * Wraps PCB entities for serialization, as a single entity at key 1 and an array at key 2. The two
 * properties are independent, and either one may be null.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
	/// <summary>
	/// The only class in this folder that carries a schema metadata attribute, which names its
	/// schema type for code that looks the attribute up.
	/// </summary>
	[MessagePackObject(false)]
	[QMessagePackSchemaMetadata(SchemaType.MPackPcbClonableEntity, 1)]
	public class MessagePackSerializeSchemaPcbClonableEntity : MessagePackSerializeSchemaPcbSerializableObject
	{
		private MessagePackSerializeSchemaPcbEntity anyEntity;

		private MessagePackSerializeSchemaPcbEntity[] anyEntities;

		[Key(1)]
		public MessagePackSerializeSchemaPcbEntity AnyEntity
		{
			get
			{
				return this.anyEntity;
			}
			set
			{
				this.anyEntity = value;
			}
		}

		[Key(2)]
		public MessagePackSerializeSchemaPcbEntity[] AnyEntities
		{
			get
			{
				return this.anyEntities;
			}
			set
			{
				this.anyEntities = value;
			}
		}
	}
}
