/*
 * Note tool setting with font name, font size and layer at keys 1 to 3; unlike the text setting,
 * it has no style flags or alignment.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaSchematicEnvironmentModeNoteMode : MessagePackSerializeSchemaAbstractModeSetting
    {
        string font;
        long fontSize;
        string layer;
        [Key(1)]
        public string Font { get => font; set => font = value; }

        [Key(2)]
        public long FontSize { get => fontSize; set => fontSize = value; }

        [Key(3)]
        public string Layer { get => layer; set => layer = value; }
    }
}
