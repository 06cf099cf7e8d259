/*
 * Stores one rectangle on a board layer as an anchor point, width, height, angle, mirror flag,
 * line thickness, line type string and a corner value, at MessagePack keys 4 to 12.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V2;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbRectangle : MessagePackSerializeSchemaAbstractLayerData
    {
        private long pointX;
        private long pointY;
        private long width;
        private long height;
        private long angle;
        private bool mirror;
        private long lineThickness;
        private string lineType;
        private long edgeSize;


        /// <summary>
        /// The rectangle is a point plus width and height, not two corners. Angle is a whole-number
        /// long.
        /// </summary>
        [Key(4)] public long PointX { get => pointX; set => pointX = value; }
        [Key(5)] public long PointY { get => pointY; set => pointY = value; }
        [Key(6)] public long Width { get => width; set => width = value; }
        [Key(7)] public long Height { get => height; set => height = value; }
        [Key(8)] public long Angle { get => angle; set => angle = value; }
        /// <summary>
        /// IsMirror and ArcCornerLength read the fields mirror and edgeSize. Only key numbers 9 and
        /// 12 matter to stored data, so renaming either side does not change saved files.
        /// </summary>
        [Key(9)] public bool IsMirror { get => mirror; set => mirror = value; }
        [Key(10)] public long LineThickness { get => lineThickness; set => lineThickness = value; }
        [Key(11)] public string LineType { get => lineType; set => lineType = value; }
        [Key(12)] public long ArcCornerLength { get => edgeSize; set => edgeSize = value; }
    }
}
