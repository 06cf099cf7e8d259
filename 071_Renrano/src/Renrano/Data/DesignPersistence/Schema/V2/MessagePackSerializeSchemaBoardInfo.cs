/*
 * Stores board information as two attribute arrays, one for PCB-linked attributes and one for user
 * attributes, plus a flag and a Version at Key 0. The arrays stay null until assigned, and
 * MessagePack writes all four values in Key order.
 */
using MessagePack;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackSettingBoardInfo, 2)]
    public class MessagePackSerializeSchemaBoardInfo : ISerializeSchema
    {
        private int version;
        private MessagePackSerializeSchemaPcbLinkedBoardAttributeBase[] pcbLinkedAttributes;
        private MessagePackSerializeSchemaCustomBoardAttribute[] userAttributes;
        /// <summary>
        /// Defaults to false when never set.
        /// </summary>
        private bool isUpdateCompareOperation;
        
        [Key(0)]
        public int Version { get => version; set => version = value; }
        [Key(1)]
        public MessagePackSerializeSchemaPcbLinkedBoardAttributeBase[] PcbLinkedAttributes { get => pcbLinkedAttributes; set => pcbLinkedAttributes = value; }
        [Key(2)]
        public MessagePackSerializeSchemaCustomBoardAttribute[] UserAttributes { get => userAttributes; set => userAttributes = value; }
        [Key(3)]
        public bool IsUpdateCompareOperation { get => isUpdateCompareOperation; set => isUpdateCompareOperation = value; }
    }
}
