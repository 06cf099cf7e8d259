/*
 * Persists offset-shape mode settings as 21 keyed values: what to offset and on which layer, the
 * offset distance and repeat count, and the line, route, area and height properties given to the
 * generated shapes. Layers are stored as an int number paired with a type string, once for the
 * created shape and once for pads. All members are plain stored values with no checks, so counts,
 * thicknesses and heights may be zero or negative and strings may be null.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeOffsetShapeMode : MessagePackSerializeSchemaPcbAbstractModeSetting

    {
        //オフセットタイプ
        private string objectType;
        [Key(1)]
        public string ObjectType
        {
            get => objectType;
            set => objectType = value;
        }

        //オフセット対象　レイヤー
        private int targetCreateLayer;
        [Key(2)]
        public int TargetCreateLayer
        {
            get => targetCreateLayer;
            set => targetCreateLayer = value;
        }

        //オフセット対象　レイヤーのタイプ
        private string targetCreateLayerType;
        [Key(3)]
        public string TargetCreateLayerType
        {
            get => targetCreateLayerType;
            set => targetCreateLayerType = value;
        }

        //オフセットタイプ
        private string selectType;
        [Key(4)]
        public string SelectType
        {
            get => selectType;
            set => selectType = value;
        }

        //エッジでのオフセットだったらOn
        private bool isEdgeOffset;
        [Key(5)]
        public bool IsEdgeOffset
        {
            get => isEdgeOffset;
            set => isEdgeOffset = value;
        }

        /// <summary>
        /// Raw offset distance as a long; the schema does not restrict its sign or size.
        /// </summary>
        private long offsetValue;
        [Key(6)]
        public long OffsetValue
        {
            get => offsetValue;
            set => offsetValue = value;
        }

        /// <summary>
        /// Number of shapes to generate; stored as an int with no minimum, so zero is kept as zero.
        /// </summary>
        private int generateCount;
        [Key(7)]
        public int GenerateCount
        {
            get => generateCount;
            set => generateCount = value;
        }

        /// <summary>
        /// Pad layer number, stored separately from the created-shape layer at key 2 and paired
        /// with its own type string at key 9.
        /// </summary>
        private int targetPadLayer;
        [Key(8)]
        public int TargetPadLayer
        {
            get => targetPadLayer;
            set => targetPadLayer = value;
        }

        private string targetPadLayerType;
        [Key(9)]
        public string TargetPadLayerType
        {
            get => targetPadLayerType;
            set => targetPadLayerType = value;
        }

        /// <summary>
        /// When true, the base object is marked for deletion; false by default on a new instance.
        /// </summary>
        private bool deleteBaseObject;
        [Key(10)]
        public bool DeleteBaseObject
        {
            get => deleteBaseObject;
            set => deleteBaseObject = value;
        }

        private bool angleArc;
        [Key(11)]
        public bool AngleArc
        {
            get => angleArc;
            set => angleArc = value;
        }

        /// <summary>
        /// Line and route thickness are stored as two separate longs at keys 12 and 13.
        /// </summary>
        private long lineThickness;
        [Key(12)]
        public long LineThickness
        {
            get => lineThickness;
            set => lineThickness = value;
        }

        private long routeThickness;
        [Key(13)]
        public long RouteThickness
        {
            get => routeThickness;
            set => routeThickness = value;
        }

        private string lineCapType;
        [Key(14)]
        public string LineCapType
        {
            get => lineCapType;
            set => lineCapType = value;
        }

        private string lineType;
        [Key(15)]
        public string LineType
        {
            get => lineType;
            set => lineType = value;
        }

        /// <summary>
        /// Outer and inner line thickness at keys 16 and 17 are independent of the plain line
        /// thickness at key 12.
        /// </summary>
        private long outLineThickness;
        [Key(16)]
        public long OutLineThickness
        {
            get => outLineThickness;
            set => outLineThickness = value;
        }

        private long innerLineThickness;
        [Key(17)]
        public long InnerLineThickness
        {
            get => innerLineThickness;
            set => innerLineThickness = value;
        }

        /// <summary>
        /// Height limit and height at keys 18 and 19 are both raw longs with no relation enforced
        /// between them.
        /// </summary>
        private long heightLimit;
        [Key(18)]
        public long HeightLimit
        {
            get => heightLimit;
            set => heightLimit = value;
        }

        private long height;
        [Key(19)]
        public long Height
        {
            get => height;
            set => height = value;
        }

        /// <summary>
        /// Free text name; null is written as nil.
        /// </summary>
        private string areaName;
        [Key(20)]
        public string AreaName
        {
            get => areaName;
            set => areaName = value;
        }

        private bool isClockWiseInTwoPoint;
        [Key(21)]
        public bool IsClockWiseInTwoPoint
        {
            get => isClockWiseInTwoPoint;
            set => isClockWiseInTwoPoint = value;
        }
    }
}
