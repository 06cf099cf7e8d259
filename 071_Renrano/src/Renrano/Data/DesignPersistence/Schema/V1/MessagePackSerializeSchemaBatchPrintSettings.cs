/*
 * Keyed MessagePack record for batch printing: an array of batch print settings, an array of print
 * setting items and a zip compression flag.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaBatchPrintSettings : MessagePackSerializeSchemaDataSerializableObject
    {
        MessagePackSerializeSchemaBatchPrintSetting[] setting;
        MessagePackSerializeSchemaAbstractPrintSetting[] items;
        bool isCompressZip;

        [Key(1)]
        public MessagePackSerializeSchemaBatchPrintSetting[] Setting { get => setting; set => setting = value; }

        [Key(2)]
        public MessagePackSerializeSchemaAbstractPrintSetting[] Items { get => items; set => items = value; }

        /// <summary>
        /// Keys start at 1, and each key number fixes a value's place in the serialized array, so
        /// existing numbers must not change.
        /// </summary>
        [Key(3)]
        public bool IsCompressZip { get => isCompressZip; set => isCompressZip = value; }

    }
}
