/*
 * Stores one straight line on a board layer as start and end coordinates, a thickness and a line
 * type string, each at a MessagePack key. It extends MessagePackSerializeSchemaAbstractLayerData
 * and is extended by MessagePackSerializeSchemaThermalLine.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V2;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbLine : MessagePackSerializeSchemaAbstractLayerData
    {
        private long startPointX;
        private long startPointY;
        private long endPointX;
        private long endPointY;
        private long lineThickness;
        private string lineType;

        /// <summary>
        /// Keys here run from 4 to 9, and the thermal line subclass continues at 10. A new key
        /// added to this class must not take 10 or 11.
        /// </summary>
        [Key(4)] public long StartPointX { get => startPointX; set => startPointX = value; }
        [Key(5)] public long StartPointY { get => startPointY; set => startPointY = value; }
        [Key(6)] public long EndPointX { get => endPointX; set => endPointX = value; }
        [Key(7)] public long EndPointY { get => endPointY; set => endPointY = value; }
        [Key(8)] public long LineThickness { get => lineThickness; set => lineThickness = value; }
        [Key(9)] public string LineType { get => lineType; set => lineType = value; }
    }
}
