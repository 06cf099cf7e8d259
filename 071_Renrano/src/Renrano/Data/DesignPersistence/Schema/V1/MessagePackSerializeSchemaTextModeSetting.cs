/*
 * Text style setting shared by the text, attribute text and label modes: font name, font size,
 * bold, italic and underline flags, and an alignment string, at keys 1 to 6.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaTextModeSetting : MessagePackSerializeSchemaAbstractModeSetting
    {
        string font;
        long fontSize;
        bool isBold;
        bool isItalic;
        bool isUnderline;
        /// <summary>
        /// Alignment is kept as a free string; nothing here limits its values.
        /// </summary>
        string align;
        [Key(1)]
        public string Font { get => font; set => font = value; }

        [Key(2)]
        public long FontSize { get => fontSize; set => fontSize = value; }

        [Key(3)]
        public bool IsBold { get => isBold; set => isBold = value; }

        [Key(4)]
        public bool IsItalic { get => isItalic; set => isItalic = value; }

        [Key(5)]
        public bool IsUnderline { get => isUnderline; set => isUnderline = value; }

        [Key(6)]
        public string Align { get => align; set => align = value; }
    }
}
