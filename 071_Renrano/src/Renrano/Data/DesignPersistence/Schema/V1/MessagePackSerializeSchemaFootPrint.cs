/*
 * Declares the footprint record as a MessagePack array-keyed object. Its only own member,
 * Attributes, is written at array slot 11.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    [QMessagePackSchemaMetadata(Interface.SchemaType.MPackFootPrint, 1)]
    public class MessagePackSerializeSchemaFootPrint : MessagePackSerializeSchemaEntityPartsBase
    {
        [Key(11)]
        public MessagePackSerializeSchemaAttributeAssign[] Attributes { get; set; }
    }
}
