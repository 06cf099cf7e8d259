/*
 * Setting for placing a PCB image: a view direction as an int, a scale object, and width, depth
 * and height as longs, at keys 1 to 5.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaSchematicEnvironmentModePcbImageMode : MessagePackSerializeSchemaAbstractModeSetting
    {
        int pcbViewDirectionType;
        /// <summary>
        /// Scale is a nested object written inline; a null scale is stored as nil.
        /// </summary>
        MessagePackSerializeSchemaScale scale;
        long width;
        long depth;
        long height;

        [Key(1)]
        public int PcbViewDirectionType { get => pcbViewDirectionType; set => pcbViewDirectionType = value; }

        [Key(2)]
        public MessagePackSerializeSchemaScale Scale { get => scale; set => scale = value; }

        [Key(3)]
        public long Width { get => width; set => width = value; }

        [Key(4)]
        public long Depth { get => depth; set => depth = value; }

        [Key(5)]
        public long Height { get => height; set => height = value; }
    }
}
