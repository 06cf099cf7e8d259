/*
 * Describes an IPC footprint as a parts record with named elements in slot 10 and a symbol type
 * string in slot 11. Each element carries a string Value next to a HexBinary byte array.
 */
using MessagePack;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    [QMessagePackSchemaMetadata(Interface.SchemaType.MPackIPCFootPrint, 1)]
    public class MessagePackSerializeSchemaIPCFootPrint : MessagePackSerializeSchemaPartsBase
    {
        [Key(10)]
        public MessagePackSerializeSchemaElement[] Elements { get; set; }

        [Key(11)]
        public string DataSymbolType { get; set; }
    }
    [MessagePackObject]
    public class MessagePackSerializeSchemaElement : MessagePackSerializeSchemaEntity
    {
        [Key(1)]
        public string Name { get; set; }

        [Key(2)]
        public string Type { get; set; }

        [Key(3)]
        public string Value { get; set; }

        /// <summary>
        /// Written as MessagePack binary; a null array is written as nil, not as an empty array.
        /// </summary>
        [Key(4)]
        public byte[] HexBinary { get; set; }

    }
}
