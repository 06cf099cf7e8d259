/*
 * Defines the MessagePack layout for frame attributes, a version number plus a string array, and
 * the converter between this layout and FrameAttributesDto.
 */
using System;
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    // フレーム属性情報
    [MessagePackObject(keyAsPropertyName: false)]
    public class MessagePackSerializeSchemaFrameAttributesV1 : ISerializeSchema
    {
        private int version;
        private string[] attributes;

        /// <summary>
        /// バージョン
        /// </summary>
        [Key(0)]
        public int Version
        {
            get => version;
            set => version = value;
        }

        /// <summary>
        /// ロードフレーム情報属性
        /// </summary>
        [Key(1)]
        public string[] Attributes
        {
            get => attributes;
            set => attributes = value;
        }
    }

    public class SchemaFrameAttributesV1Converter :
        ISchemaConverter<MessagePackSerializeSchemaFrameAttributesV1, FrameAttributesDto>
    {
        /// <summary>
        /// Writing stamps Version 1, and reading ignores Version; in both directions Attributes is
        /// assigned straight across with no element conversion.
        /// </summary>
        public MessagePackSerializeSchemaFrameAttributesV1 Convert(FrameAttributesDto item)
            => new MessagePackSerializeSchemaFrameAttributesV1
            {
                Version = 1,
                Attributes = item.Attributes
            };

        public FrameAttributesDto Convert(MessagePackSerializeSchemaFrameAttributesV1 item)
            => new FrameAttributesDto
            {
                Attributes = item.Attributes
            };
    }
}
