/*
 * One attribute entry: a name, a default value held as a string, and whether it is visible by
 * default; used both inside categories and at the top level of the library attribute setting.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaLibraryAttributeSettingHasAttribute : MessagePackSerializeSchemaDataEntity
    {
        string name;
        string defaultValue;
        bool defaultVisible;
        [Key(1)]
        public string Name { get => name; set => name = value; }

        [Key(2)]
        public string DefaultValue { get => defaultValue; set => defaultValue = value; }

        [Key(3)]
        public bool DefaultVisible { get => defaultVisible; set => defaultVisible = value; }
    }
}
