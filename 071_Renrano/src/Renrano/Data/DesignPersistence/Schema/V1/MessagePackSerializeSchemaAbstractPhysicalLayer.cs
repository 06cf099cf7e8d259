/*
 * Abstract base for serialized physical layers. It stores a layer number, a visibility flag and an
 * enable flag at keys 1 to 3, and each subclass adds its own fields from key 4 on.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
	/// <summary>
	/// Each object is written together with one of these union tags, so a reader that only knows
	/// this abstract type can rebuild the right subclass. Renumbering a tag makes saved data decode
	/// as another type or fail to decode.
	/// </summary>
	[MessagePackObject(false)]
	[Union(0, typeof(MessagePackSerializeSchemaNonePhysicalLayer))]
	[Union(1, typeof(MessagePackSerializeSchemaConductivePhysicalLayer))]
	[Union(2, typeof(MessagePackSerializeSchemaInsulatingPhysicalLayer))]
	[Union(3, typeof(MessagePackSerializeSchemaConcreteAbstractPhysicalLayer))]
	public abstract class MessagePackSerializeSchemaAbstractPhysicalLayer : MessagePackSerializeSchemaPcbSerializableObject
	{
		private int layerNumber;

		private bool isVisible;

		private bool isEnable;

		[Key(1)]
		public int LayerNumber
		{
			get
			{
				return this.layerNumber;
			}
			set
			{
				this.layerNumber = value;
			}
		}

		[Key(2)]
		public bool IsVisible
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

		[Key(3)]
		public bool IsEnable
		{
			get
			{
				return this.isEnable;
			}
			set
			{
				this.isEnable = value;
			}
		}
	}
}
