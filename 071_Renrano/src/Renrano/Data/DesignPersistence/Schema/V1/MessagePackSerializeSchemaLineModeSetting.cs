/*
 * Base line settings, with thickness and line type at keys 1 and 2, extended by the area, arrow,
 * bus, free line, line and signal wire modes.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaLineModeSetting : MessagePackSerializeSchemaAbstractModeSetting
    {
        long thickness;
        string lineType;
        [Key(1)]
        public long Thickness { get => thickness; set => thickness = value; }

        [Key(2)]
        public string LineType { get => lineType; set => lineType = value; }
    }
}
