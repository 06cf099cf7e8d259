/*
 * Holds this part's private helpers for clipboard contents and clonable entities, converting them
 * between the PCB model and the version 1 schema. Clipboard data nests: a clipboard holds selected
 * objects and objects with attributes, and each of those holds one object plus key/value
 * attributes. Object parts go to the shared PcbAbstractDataConverter, entities to the shared
 * PcbEntityConverter, and attributes to helpers here. Reading turns null arrays into empty
 * RaiseEventList collections, while writing leaves null lists null.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

/// <summary>
/// {Renrano.Data.PCB.PCBEnvironment} と {Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironment} の変換の実装
/// </summary>
sealed partial class PcbSchemaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbEnvironment, PCBEnvironment>, ISchemaConverter
{
	#region Entity

	/// <summary>
	/// {Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbClipboard} から {Renrano.Data.PCB.PCBClipboard} に変換
	/// </summary>
	private PCBClipboard ClipboardFromSchema(MessagePackSerializeSchemaPcbClipboard clipboard)
	{
		if (clipboard != null)
		{
			// Each collection is wrapped in a new RaiseEventList, empty when the schema array is
			// null, so code using the loaded clipboard gets non-null lists.
			return new PCBClipboard
			{
				EditType = clipboard.EditType,
				DocumentPath = clipboard.DocumentPath,
				Text = clipboard.Text,
				SelectedObjects = new RaiseEventList<AbstractData>(
					clipboard.SelectedObjects?.Select(PcbAbstractDataConverter.GetInstance().Convert) ?? Enumerable.Empty<AbstractData>()
				),
				IsCut = clipboard.IsCut,
				ObjectWithAttributes = new RaiseEventList<PCBClipboardObjectWithAttributes>(
					clipboard.ObjectWithAttributes?.Select(ClipboardObjectFromSchema) ?? Enumerable.Empty<PCBClipboardObjectWithAttributes>()
				),
				BasePointX = clipboard.BasePointX,
				BasePointY = clipboard.BasePointY,
			};
		}
		return null;
	}

	private MessagePackSerializeSchemaPcbClipboardObjectWithAttributes ClipboardObjectToSchema(PCBClipboardObjectWithAttributes objectWithAttributes)
	{
		if (objectWithAttributes != null)
		{
			// A null attribute list stays null in the schema, and null attribute elements become
			// null entries.
			return new MessagePackSerializeSchemaPcbClipboardObjectWithAttributes
			{
				Version = 1,
				Object = PcbAbstractDataConverter.GetInstance().Convert(objectWithAttributes.Object),
				Attributes = objectWithAttributes.Attributes?.Select(ClipboardAttributeToSchema).ToArray()
			};
		}
		return null;
	}

	private PCBClipboardObjectWithAttributes ClipboardObjectFromSchema(MessagePackSerializeSchemaPcbClipboardObjectWithAttributes objectWithAttributes)
	{
		if (objectWithAttributes != null)
		{
			// Here a null attribute array becomes an empty list, so saving and reloading turns a
			// null list into an empty one.
			return new PCBClipboardObjectWithAttributes
			{
				Object = PcbAbstractDataConverter.GetInstance().Convert(objectWithAttributes.Object),
				Attributes = new RaiseEventList<PCBClipboardObjectWithAttributesAttributes>(
					objectWithAttributes.Attributes?.Select(ClipboardAttributeFromSchema) ?? Enumerable.Empty<PCBClipboardObjectWithAttributesAttributes>()
				)
			};
		}
		return null;
	}

	private MessagePackSerializeSchemaPcbClipboardObjectWithAttributesAttributes ClipboardAttributeToSchema(PCBClipboardObjectWithAttributesAttributes attribute)
	{
		if (attribute != null)
		{
			// Key and Value are copied as they are, with no checks for empty or repeated keys.
			return new MessagePackSerializeSchemaPcbClipboardObjectWithAttributesAttributes
			{
				Version = 1,
				Key = attribute.Key,
				Value = attribute.Value,
			};
		}
		return null;
	}

	private PCBClipboardObjectWithAttributesAttributes ClipboardAttributeFromSchema(MessagePackSerializeSchemaPcbClipboardObjectWithAttributesAttributes attribute)
	{
		if (attribute != null)
		{
			return new PCBClipboardObjectWithAttributesAttributes
			{
				Key = attribute.Key,
				Value = attribute.Value,
			};
		}
		return null;
	}

	/// <summary>
	/// {Renrano.Data.PCB.ClonableEntity} から {Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbClonableEntity} に変換
	/// </summary>
	private MessagePackSerializeSchemaPcbClonableEntity ClonableEntityToSchema(ClonableEntity clonableEntity)
	{
		if (clonableEntity != null)
		{
			// AnyEntity and each element of AnyEntities are converted separately through the same
			// PcbEntityConverter instance. A null AnyEntities stays null in the schema.
			return new MessagePackSerializeSchemaPcbClonableEntity
			{
				Version = 1,
				AnyEntity = PcbEntityConverter.GetInstance().Convert(clonableEntity.AnyEntity),
				AnyEntities = clonableEntity.AnyEntities?.Select(PcbEntityConverter.GetInstance().Convert).ToArray(),
			};
		}
		return null;
	}

	/// <summary>
	/// {Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbClonableEntity} から {Renrano.Data.PCB.ClonableEntity} に変換
	/// </summary>
	private ClonableEntity ClonableEntityFromSchema(MessagePackSerializeSchemaPcbClonableEntity clonableEntity)
	{
		if (clonableEntity != null)
		{
			// On load AnyEntities is rebuilt as a RaiseEventList, empty when the stored array is
			// null, while AnyEntity is passed through as converted.
			return new ClonableEntity
			{
				AnyEntity = PcbEntityConverter.GetInstance().Convert(clonableEntity.AnyEntity),
				AnyEntities = new RaiseEventList<Entity>(
					clonableEntity.AnyEntities?.Select(PcbEntityConverter.GetInstance().Convert) ?? Enumerable.Empty<Entity>()
				),
			};
		}
		return null;
	}

	#endregion // Entity

	/// <summary>
	/// Single instance of this partial class, created when the type is initialised.
	/// </summary>
	private static readonly PcbSchemaConverter Instance = new PcbSchemaConverter();
}
