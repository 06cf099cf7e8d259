/*
 * Converts a PCB clipboard to and from its schema V1 form, three levels deep: the clipboard, its
 * objects with attributes, and each object's key/value attributes. Selected objects, and the
 * object inside each attribute entry, go through PcbAbstractDataConverter. On writing, a null list
 * becomes a null array. On reading, a null array becomes an empty RaiseEventList. Every schema
 * object built here is stamped Version = 1.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System;
using System.Linq;
using System.Text;

/// <summary>
/// Carries the clipboard's edit type, source document path, text, cut flag and base point along
/// with its two object lists.
/// </summary>
internal class PcbClipboardConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbClipboard, PCBClipboard>
{
    public static PcbClipboardConverter Instance { get; } = new PcbClipboardConverter();

    /// <summary>
    /// Converts SelectedObjects and ObjectWithAttributes element by element; a null list on the
    /// clipboard leaves that schema array null.
    /// </summary>
    public MessagePackSerializeSchemaPcbClipboard Convert(PCBClipboard item)
    {
        return item == null
            ? null
            : new MessagePackSerializeSchemaPcbClipboard
            {
                Version = 1,
                EditType = item.EditType,
                DocumentPath = item.DocumentPath,
                Text = item.Text,
                SelectedObjects = item.SelectedObjects?.Select(v => PcbAbstractDataConverter.GetInstance().Convert(v)).ToArray(),
                IsCut = item.IsCut,
                ObjectWithAttributes = item.ObjectWithAttributes?.Select(v => PcbClipboardObjectWithAttributesConverter.Instance.Convert(v)).ToArray(),
                BasePointX = item.BasePointX,
                BasePointY = item.BasePointY,
            };
    }

    /// <summary>
    /// Both lists are rebuilt as new RaiseEventList instances, so a clipboard written with a null
    /// list reads back with an empty one.
    /// </summary>
    public PCBClipboard Convert(MessagePackSerializeSchemaPcbClipboard item)
    {
        return item == null
            ? null
            : new PCBClipboard
            {
                EditType = item.EditType,
                DocumentPath = item.DocumentPath,
                Text = item.Text,
                SelectedObjects = new RaiseEventList<AbstractData>(item.SelectedObjects?.Select(v => PcbAbstractDataConverter.GetInstance().Convert(v)) ?? Enumerable.Empty<AbstractData>()),
                IsCut = item.IsCut,
                ObjectWithAttributes = new RaiseEventList<PCBClipboardObjectWithAttributes>(item.ObjectWithAttributes?.Select(v => PcbClipboardObjectWithAttributesConverter.Instance.Convert(v)) ?? Enumerable.Empty<PCBClipboardObjectWithAttributes>()),
                BasePointX = item.BasePointX,
                BasePointY = item.BasePointY,
            };
    }
}

/// <summary>
/// Pairs one design object with its attribute list; the object goes through
/// PcbAbstractDataConverter and each attribute through PcbClipboardAttributeConverter.
/// </summary>
internal class PcbClipboardObjectWithAttributesConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbClipboardObjectWithAttributes, PCBClipboardObjectWithAttributes>
{
    public static PcbClipboardObjectWithAttributesConverter Instance { get; } = new PcbClipboardObjectWithAttributesConverter();

    public MessagePackSerializeSchemaPcbClipboardObjectWithAttributes Convert(PCBClipboardObjectWithAttributes item)
    {
        return item == null
            ? null
            : new MessagePackSerializeSchemaPcbClipboardObjectWithAttributes 
            { 
                Version = 1,
                Object = PcbAbstractDataConverter.GetInstance().Convert(item.Object),
                Attributes = item.Attributes?.Select(v => PcbClipboardAttributeConverter.Instance.Convert(v))?.ToArray()
            };
    }

    /// <summary>
    /// A null Attributes array gives an empty attribute list, while Object stays whatever
    /// PcbAbstractDataConverter returns for the stored value.
    /// </summary>
    public PCBClipboardObjectWithAttributes Convert(MessagePackSerializeSchemaPcbClipboardObjectWithAttributes item)
    {
        return item == null
            ? null
            : new PCBClipboardObjectWithAttributes 
            { 
                Object = PcbAbstractDataConverter.GetInstance().Convert(item.Object),
                Attributes = new RaiseEventList<PCBClipboardObjectWithAttributesAttributes>(item.Attributes?.Select(v => PcbClipboardAttributeConverter.Instance.Convert(v)) ?? Enumerable.Empty<PCBClipboardObjectWithAttributesAttributes>())
            };
    }
}

/// <summary>
/// Copies the attribute's Key and Value as they are; nothing checks for an empty or repeated key.
/// </summary>
internal class PcbClipboardAttributeConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbClipboardObjectWithAttributesAttributes, PCBClipboardObjectWithAttributesAttributes>
{
    public static PcbClipboardAttributeConverter Instance { get; } = new PcbClipboardAttributeConverter();

    public MessagePackSerializeSchemaPcbClipboardObjectWithAttributesAttributes Convert(PCBClipboardObjectWithAttributesAttributes item)
    {
        return item == null
            ? null
            : new MessagePackSerializeSchemaPcbClipboardObjectWithAttributesAttributes
            {
                Version = 1,
                Key = item.Key,
                Value = item.Value,
            };
    }

    public PCBClipboardObjectWithAttributesAttributes Convert(MessagePackSerializeSchemaPcbClipboardObjectWithAttributesAttributes item)
    {
        return item == null
            ? null
            : new PCBClipboardObjectWithAttributesAttributes
            {
                Key = item.Key,
                Value = item.Value
            };
    }
}
