/*
 * Named category of the library attribute setting that owns its own array of attribute entries,
 * written inline under key 2.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaLibraryAttributeSettingHasCategory : MessagePackSerializeSchemaDataEntity
    {
        string name;
        /// <summary>
        /// A null array is written as nil and read back as null.
        /// </summary>
        MessagePackSerializeSchemaLibraryAttributeSettingHasAttribute[] attributes;
        [Key(1)]
        public string Name { get => name; set => name = value; }

        [Key(2)]
        public MessagePackSerializeSchemaLibraryAttributeSettingHasAttribute[] Attributes { get => attributes; set => attributes = value; }

    }
}
