/*
 * Abstract base for editable layers. It adds visibility, lock and enable flags at keys 3 to 5,
 * after the colour and fill keys of the abstract layer, and maps fifteen subclasses to union tags
 * 0 to 14.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
	/// <summary>
	/// Readers of arrays typed as this base use these tags to pick the subclass. A new layer kind
	/// needs a tag that is not yet used, and each existing tag must keep its type or saved files
	/// decode wrongly.
	/// </summary>
	[MessagePackObject(false)]
	[Union(0, typeof(MessagePackSerializeSchemaCustomLayer))]
	[Union(1, typeof(MessagePackSerializeSchemaElectricLayer))]
	[Union(2, typeof(MessagePackSerializeSchemaBoardLayer))]
	[Union(3, typeof(MessagePackSerializeSchemaDrillLayer))]
	[Union(4, typeof(MessagePackSerializeSchemaMarkLayer))]
	[Union(5, typeof(MessagePackSerializeSchemaApprovedMarkLayer))]
	[Union(6, typeof(MessagePackSerializeSchemaRestrictionLayer))]
	[Union(7, typeof(MessagePackSerializeSchemaRouteRestrictionLayer))]
	[Union(8, typeof(MessagePackSerializeSchemaComponentRestrictionLayer))]
	[Union(9, typeof(MessagePackSerializeSchemaDrillRestrictionLayer))]
	[Union(10, typeof(MessagePackSerializeSchemaHeightLimitLayer))]
	[Union(11, typeof(MessagePackSerializeSchemaDesignRuleLayer))]
	[Union(12, typeof(MessagePackSerializeSchemaConnectionPointLayer))]
	[Union(13, typeof(MessagePackSerializeSchemaRatLayer))]
	[Union(14, typeof(MessagePackSerializeSchemaConcreteEditableLayer))]
	public abstract class MessagePackSerializeSchemaEditableLayer : MessagePackSerializeSchemaAbstractLayer
	{
		private bool isVisible;

		private bool isLocked;

		private bool isEnable;

		/// <summary>
		/// Virtual so that a subclass can supply its own storage. The rat layer overrides it with a
		/// separate field under key 6.
		/// </summary>
		[Key(3)]
		public virtual bool IsVisible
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

		[Key(4)]
		public bool IsLocked
		{
			get
			{
				return this.isLocked;
			}
			set
			{
				this.isLocked = value;
			}
		}

		[Key(5)]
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
