/*
 * Library attribute setup saved with the schematic environment: an active category name, the
 * categories, each with its own attribute list, and a top-level attribute list.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaLibraryAttributeSetting : MessagePackSerializeSchemaDataEntity
    {
        /// <summary>
        /// Held as a plain string; nothing in this type ties it to an entry of Categories.
        /// </summary>
        string activeCategory;
        MessagePackSerializeSchemaLibraryAttributeSettingHasCategory[] categories;
        MessagePackSerializeSchemaLibraryAttributeSettingHasAttribute[] attributes;
        [Key(1)]
        public string ActiveCategory { get => activeCategory; set => activeCategory = value; }

        [Key(2)]
        public MessagePackSerializeSchemaLibraryAttributeSettingHasCategory[] Categories { get => categories; set => categories = value; }

        [Key(3)]
        public MessagePackSerializeSchemaLibraryAttributeSettingHasAttribute[] Attributes { get => attributes; set => attributes = value; }

    }
}
