/*
 * Defines the stored shapes of PCB data dictionaries and clipboard contents. The abstract
 * dictionary is a MessagePack union: each value is written with union key 0 or 1 in front, and on
 * reading that key alone picks the concrete class. The clipboard holds selected objects as
 * abstract data, with per-object attribute lists and a base point.
 */
using System;
using MessagePack;
using Renrano.Type;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Union keys are part of the stored format. Renumbering or reusing one makes existing data
    /// read back as the wrong class, and a subclass not listed here cannot be serialized through
    /// this base.
    /// </summary>
    [MessagePackObject]
    [Union(0, typeof(MessagePackSerializeSchemaPcbDataDictionary))]
    [Union(1, typeof(MessagePackSerializeSchemaConcreteAbstractDataDictionary))]
    public abstract class MessagePackSerializeSchemaAbstractDataDictionary : MessagePackSerializeSchemaPcbSerializableObject
    {
    }

    /// <summary>
    /// Gives union key 1 a class to create that carries only the inherited members.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaConcreteAbstractDataDictionary : MessagePackSerializeSchemaAbstractDataDictionary
    {
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbDataDictionary : MessagePackSerializeSchemaAbstractDataDictionary
    {

        [Key(1)]
        public MessagePackSerializeSchemaPcbAbstractData[] Datas { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbClipboard : MessagePackSerializeSchemaPcbSerializableObject
    {
        [Key(1)]
        public string EditType { get; set; }

        [Key(2)]
        public string DocumentPath { get; set; }

        [Key(3)]
        public string Text { get; set; }

        [Key(4)]
        public MessagePackSerializeSchemaPcbAbstractData[] SelectedObjects { get; set; }

        [Key(5)]
        public bool IsCut { get; set; }

        [Key(6)]
        public MessagePackSerializeSchemaPcbClipboardObjectWithAttributes[] ObjectWithAttributes { get; set; }

        [Key(7)]
        public long BasePointX { get; set; }

        [Key(8)]
        public long BasePointY { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbClipboardObjectWithAttributes : MessagePackSerializeSchemaPcbEntityBase
    {

        [Key(1)]
        public MessagePackSerializeSchemaPcbAbstractData Object { get; set; }

        [Key(2)]
        public MessagePackSerializeSchemaPcbClipboardObjectWithAttributesAttributes[] Attributes { get; set; }
    }

    /// <summary>
    /// Entries are plain key/value pairs kept in an array, so nothing here prevents two entries
    /// with the same Key.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbClipboardObjectWithAttributesAttributes : MessagePackSerializeSchemaPcbEntityBase
    {
        [Key(1)]
        public string Key { get; set; }

        [Key(2)]
        public string Value { get; set; }
    }
}
