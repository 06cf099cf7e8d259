/*
 * Holds the saved form of a board's layer stack: an array of physical layers, one non-physical
 * layer, several single-purpose layers, the current and front layer choices, the stack-up
 * materials, and the plating, board and solder values. Each public property is one element of a
 * MessagePack array, placed by its Key number, so the key decides where a value sits in stored
 * data, not the member name. The type has no logic. A serializer fills it on read and walks it on
 * write.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V2;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Integer keys make MessagePack write this object as an array indexed by key. Renumbering a
    /// property moves its value and breaks reading of data already saved. A number must not repeat
    /// one already taken in this type or in a base type.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaLayerStack : MessagePackSerializeSchemaPcbSerializableObject
    {
        /// <summary>
        /// The private backing fields carry no Key attributes, so only the keyed properties below
        /// reach the stored data.
        /// </summary>
        private MessagePackSerializeSchemaAbstractPhysicalLayer[] physicalLayers;
        private MessagePackSerializeSchemaNonePhysicalLayer otherLayer;
        /// <summary>
        /// The current layer is kept as a number (key 3) and a type string (key 4) side by side.
        /// Nothing here checks that the pair names a layer that exists in PhysicalLayers.
        /// </summary>
        private int currentLayerNo;
        private string currentLayerType;
        private MessagePackSerializeSchemaSystemLayer gridLayer;
        private MessagePackSerializeSchemaSystemLayer snapLayer;
        private MessagePackSerializeSchemaSystemLayer originLayer;
        private MessagePackSerializeSchemaDrillLayer drillLayer;
        private MessagePackSerializeSchemaSystemLayer backgroundLayer;
        private MessagePackSerializeSchemaSystemLayer cursorLayer;
        private MessagePackSerializeSchemaSystemLayer selectLayer;
        private MessagePackSerializeSchemaSystemLayer hilightLayer;
        private MessagePackSerializeSchemaRatLayer ratLayer;
        private MessagePackSerializeSchemaMarkLayer markLayer;
        private MessagePackSerializeSchemaApprovedMarkLayer approvedMarkLayer;
        private MessagePackSerializeSchemaConnectionPointLayer connectionPointLayer;
        /// <summary>
        /// The front layer uses the same number-plus-type-string pair, at keys 17 and 18, and is
        /// just as unchecked.
        /// </summary>
        private int frontLayerNo;
        private string frontLayerType;
        /// <summary>
        /// Conductive and insulating materials are two separate arrays (keys 19 and 20). Nothing
        /// here ties an entry to a layer or fixes its order.
        /// </summary>
        private MessagePackSerializeSchemaConductiveMaterial[] conductiveMaterials;
        private MessagePackSerializeSchemaInsulatingMaterial[] insulatingMaterials;
        private bool isVisibleCurrentLayer;
        private long platingThickness;
        private long boardThickness;
        private MessagePackSerializeSchemaSolderProperty topSolderProperty;
        private MessagePackSerializeSchemaSolderProperty bottomSolderProperty;

        /// <summary>
        /// Key 1 is the lowest number declared in this type. When stored data ends before a key,
        /// that property keeps its default: null for layer objects, arrays and strings, and 0 or
        /// false for the numbers and the flag.
        /// </summary>
        [Key(1)] public MessagePackSerializeSchemaAbstractPhysicalLayer[] PhysicalLayers { get => physicalLayers; set => physicalLayers = value; }
        [Key(2)] public MessagePackSerializeSchemaNonePhysicalLayer OtherLayer { get => otherLayer; set => otherLayer = value; }
        [Key(3)] public int CurrentLayerNo { get => currentLayerNo; set => currentLayerNo = value; }
        [Key(4)] public string CurrentLayerType { get => currentLayerType; set => currentLayerType = value; }
        [Key(5)] public MessagePackSerializeSchemaSystemLayer GridLayer { get => gridLayer; set => gridLayer = value; }
        [Key(6)] public MessagePackSerializeSchemaSystemLayer SnapLayer { get => snapLayer; set => snapLayer = value; }
        [Key(7)] public MessagePackSerializeSchemaSystemLayer OriginLayer { get => originLayer; set => originLayer = value; }
        [Key(8)] public MessagePackSerializeSchemaDrillLayer DrillLayer { get => drillLayer; set => drillLayer = value; }
        [Key(9)] public MessagePackSerializeSchemaSystemLayer BackgroundLayer { get => backgroundLayer; set => backgroundLayer = value; }
        [Key(10)] public MessagePackSerializeSchemaSystemLayer CursorLayer { get => cursorLayer; set => cursorLayer = value; }
        [Key(11)] public MessagePackSerializeSchemaSystemLayer SelectLayer { get => selectLayer; set => selectLayer = value; }
        [Key(12)] public MessagePackSerializeSchemaSystemLayer HilightLayer { get => hilightLayer; set => hilightLayer = value; }
        [Key(13)] public MessagePackSerializeSchemaRatLayer RatLayer { get => ratLayer; set => ratLayer = value; }
        [Key(14)] public MessagePackSerializeSchemaMarkLayer MarkLayer { get => markLayer; set => markLayer = value; }
        [Key(15)] public MessagePackSerializeSchemaApprovedMarkLayer ApprovedMarkLayer { get => approvedMarkLayer; set => approvedMarkLayer = value; }
        [Key(16)] public MessagePackSerializeSchemaConnectionPointLayer ConnectionPointLayer { get => connectionPointLayer; set => connectionPointLayer = value; }
        [Key(17)] public int FrontLayerNo { get => frontLayerNo; set => frontLayerNo = value; }
        [Key(18)] public string FrontLayerType { get => frontLayerType; set => frontLayerType = value; }
        [Key(19)] public MessagePackSerializeSchemaConductiveMaterial[] ConductiveMaterials { get => conductiveMaterials; set => conductiveMaterials = value; }
        [Key(20)] public MessagePackSerializeSchemaInsulatingMaterial[] InsulatingMaterials { get => insulatingMaterials; set => insulatingMaterials = value; }
        [Key(21)] public bool IsVisibleCurrentLayer { get => isVisibleCurrentLayer; set => isVisibleCurrentLayer = value; }
        /// <summary>
        /// The plating and board thicknesses are whole numbers. No unit is recorded with them here.
        /// </summary>
        [Key(22)] public long PlatingThickness { get => platingThickness; set => platingThickness = value; }
        [Key(23)] public long BoardThickness { get => boardThickness; set => boardThickness = value; }
        /// <summary>
        /// The top and bottom solder settings share one type and are told apart only by key 24
        /// versus key 25.
        /// </summary>
        [Key(24)] public MessagePackSerializeSchemaSolderProperty TopSolderProperty {  get => topSolderProperty; set => topSolderProperty = value; }
        [Key(25)] public MessagePackSerializeSchemaSolderProperty BottomSolderProperty { get => bottomSolderProperty; set => bottomSolderProperty = value; }
    }
}
