/*
 * Holds the saved settings of a board design environment: the layer stack, layer visibility,
 * output settings for Gerber, NC drill, ODB, IPC, netlists and bills of materials, design and
 * manufacturing rules, the origin, grid and unit, default thermal and pad clearance values, and
 * display flags. Each keyed property is one element of a MessagePack array. Nested settings are
 * child objects, so serializing this one writes the whole tree below it, including the layer
 * stack. The class sits in V1, but several of its setting types are taken from the V2 namespace.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V2;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Key numbers are array positions. Changing or reusing one makes data saved earlier read into
    /// the wrong property.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironment : MessagePackSerializeSchemaPcbSerializableObject
    {
        /// <summary>
        /// Each setting field holds its own child object. A null child is written as nil and read
        /// back as null.
        /// </summary>
        private MessagePackSerializeSchemaLayerStack layerSetting;
        private MessagePackSerializeSchemaVisibleLayerSetting visibleLayerSetting;
        /// <summary>
        /// These fields name their types by the full V2 namespace path, so they always resolve to
        /// the V2 definitions even though this class is declared in V1.
        /// </summary>
        private Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaPcbExportSetting pcbExportSetting;
        private Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaGerberSetting gerberSetting;
        private Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaNCDrillSetting ncDrillSetting;
        private Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaNCDrillChartSetting ncDrillChartSetting;
        private Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaPartCoordinateSetting partCoordinateSetting;
        private MessagePackSerializeSchemaPcbOpacitySetting pcbOpacitySetting;
        private Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaOdbSetting odbSetting;
        private MessagePackSerializeSchemaNetColorSettings netColorSettings;
        private Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaIPCSetting ipcSetting;
        private Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaPcbNetListSetting netlistSetting;
        private MessagePackSerializeSchemaPcbReverseNetlistSetting reverseNetlistSetting;
        private MessagePackSerializeSchemaPcbDesignRule designRule;
        private MessagePackSerializeSchemaDisplayAttributeSetting displayAttributeSetting;
        private MessagePackSerializeSchemaEditableBomSetting editableBomSetting;
        private MessagePackSerializeSchemaBomSetting bomSetting;
        private MessagePackSerializeSchemaCSiFormatBomSetting csiformatBomSetting;
        private MessagePackSerializeSchemaOnlineBomSetting onlineBomSetting;
        private MessagePackSerializeSchemaPcbDirection pcbDirection;
        private MessagePackSerializeSchemaTestLandSetting testLandSetting;
        private MessagePackSerializeSchemaJumperSetting jumperSetting;
        private MessagePackSerializeSchemaPcbManufacturingRule manufacturingRule;
        /// <summary>
        /// The field is named filter while its property is RuleCheckFilter at key 24. Stored data
        /// depends only on the key.
        /// </summary>
        private MessagePackSerializeSchemaPcbRuleCheckFilter filter;
        private MessagePackSerializeSchemaPcbDesignSetting designSetting;
        private MessagePackSerializeSchemaPcbRouteSetting pcbRouteSetting;
        private MessagePackSerializeSchemaPcbCopperSetting pcbCopperSetting;
        /// <summary>
        /// The origin is stored as two separate longs at keys 28 and 29, not as one point object.
        /// </summary>
        private long originX;
        private long originY;
        private MessagePackSerializeSchemaPcbEnvironmentGridSetting gridSetting;
        /// <summary>
        /// Unit is free text. Whatever string was written is read back as it is, with no check
        /// against a known list here.
        /// </summary>
        private string unit;
        /// <summary>
        /// The default thermal and pad clearance values are plain longs at keys 32 to 35. The spoke
        /// angle is a long too, so it holds whole numbers only.
        /// </summary>
        private long defaultThermalOffset;
        private long defaultThermalSpokeThickness;
        private long defaultThermalSpokeAngle;
        private long defaultPadClearanceOffset;
        /// <summary>
        /// The default pad copper connection type survives only as the string that was written (key
        /// 36). Turning it back into a typed value happens outside this class.
        /// </summary>
        private string defaultPadCopperConnectionTypeString;
        private int dimensionNumberOfSignificantFigures;
        private bool isVisibleSnapObjects;
        /// <summary>
        /// The three flip flags are independent booleans at keys 39 to 41. Each reads back as false
        /// when the stored array ends before it.
        /// </summary>
        private bool flipX;
        private bool flipY;
        private bool flipLayer;
        private bool isFixNet;
        /// <summary>
        /// Mode is its own schema object and takes the last key, 43.
        /// </summary>
        private MessagePackSerializeSchemaPcbEnvironmentMode mode;

        /// <summary>
        /// No key 0 is declared in this type. Numbering starts at 1 and runs without gaps to 43.
        /// </summary>
        [Key(1)] public MessagePackSerializeSchemaLayerStack LayerSetting { get => layerSetting; set => layerSetting = value; }
        [Key(2)] public MessagePackSerializeSchemaVisibleLayerSetting VisibleLayerSetting { get => visibleLayerSetting; set => visibleLayerSetting = value; }
        [Key(3)] public Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaPcbExportSetting PcbExportSetting { get => pcbExportSetting; set => pcbExportSetting = value; }
        [Key(4)] public Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaGerberSetting GerberSetting { get => gerberSetting; set => gerberSetting = value; }
        [Key(5)] public Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaNCDrillSetting NCDrillSetting { get => ncDrillSetting; set => ncDrillSetting = value; }
        [Key(6)] public Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaNCDrillChartSetting NCDrillChartSetting { get => ncDrillChartSetting; set => ncDrillChartSetting = value; }
        [Key(7)] public Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaPartCoordinateSetting PartCoordinateSetting { get => partCoordinateSetting; set => partCoordinateSetting = value; }
        [Key(8)] public MessagePackSerializeSchemaPcbOpacitySetting PcbOpacitySetting { get => pcbOpacitySetting; set => pcbOpacitySetting = value; }
        [Key(9)] public Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaOdbSetting OdbSetting { get => odbSetting; set => odbSetting = value; }
        [Key(10)] public MessagePackSerializeSchemaNetColorSettings NetColorSettings { get => netColorSettings; set => netColorSettings = value; }
        [Key(11)] public Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaIPCSetting IPCSetting { get => ipcSetting; set => ipcSetting = value; }
        [Key(12)] public Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaPcbNetListSetting NetlistSetting { get => netlistSetting; set => netlistSetting = value; }
        [Key(13)] public MessagePackSerializeSchemaPcbReverseNetlistSetting ReverseNetlistSetting { get => reverseNetlistSetting; set => reverseNetlistSetting = value; }
        [Key(14)] public MessagePackSerializeSchemaPcbDesignRule DesignRule { get => designRule; set => designRule = value; }
        [Key(15)] public MessagePackSerializeSchemaDisplayAttributeSetting DisplayAttributeSetting { get => displayAttributeSetting; set => displayAttributeSetting = value; }
        [Key(16)] public MessagePackSerializeSchemaEditableBomSetting EditableBomSetting { get => editableBomSetting;  set => editableBomSetting = value; }
        [Key(17)] public MessagePackSerializeSchemaBomSetting BomSetting { get => bomSetting; set => bomSetting = value; }
        [Key(18)] public MessagePackSerializeSchemaCSiFormatBomSetting CSiFormatBomSetting { get => csiformatBomSetting; set => csiformatBomSetting = value; }
        [Key(19)] public MessagePackSerializeSchemaOnlineBomSetting OnlineBomSetting { get => onlineBomSetting; set => onlineBomSetting = value; }
        [Key(20)] public MessagePackSerializeSchemaPcbDirection PcbDirection { get => pcbDirection; set => pcbDirection = value; }
        [Key(21)] public MessagePackSerializeSchemaTestLandSetting TestLandSetting { get => testLandSetting; set => testLandSetting = value; }
        [Key(22)] public MessagePackSerializeSchemaJumperSetting JumperSetting { get => jumperSetting; set => jumperSetting = value; }
        [Key(23)] public MessagePackSerializeSchemaPcbManufacturingRule ManufacturingRule { get => manufacturingRule; set => manufacturingRule = value; }
        /// <summary>
        /// The property name RuleCheckFilter differs from its field name, filter. Renaming either
        /// one leaves saved data unchanged as long as key 24 stays.
        /// </summary>
        [Key(24)] public MessagePackSerializeSchemaPcbRuleCheckFilter RuleCheckFilter { get => filter; set => filter = value; }
        [Key(25)] public MessagePackSerializeSchemaPcbDesignSetting PcbDesignSetting { get => designSetting; set => designSetting = value; }
        [Key(26)] public MessagePackSerializeSchemaPcbRouteSetting PcbRouteSetting { get => pcbRouteSetting; set => pcbRouteSetting = value; }
        [Key(27)] public MessagePackSerializeSchemaPcbCopperSetting PcbCopperSetting { get => pcbCopperSetting; set => pcbCopperSetting = value; }
        [Key(28)] public long OriginX { get => originX; set => originX = value; }
        [Key(29)] public long OriginY { get => originY; set => originY = value; }
        [Key(30)] public MessagePackSerializeSchemaPcbEnvironmentGridSetting GridSetting { get => gridSetting; set => gridSetting = value; }
        [Key(31)] public string Unit { get => unit; set => unit = value; }
        [Key(32)] public long DefaultThermalOffset { get => defaultThermalOffset; set => defaultThermalOffset = value; }
        [Key(33)] public long DefaultThermalSpokeThickness { get => defaultThermalSpokeThickness;  set => defaultThermalSpokeThickness = value; }
        [Key(34)] public long DefaultThermalSpokeAngle { get => defaultThermalSpokeAngle;  set => defaultThermalSpokeAngle = value; }
        [Key(35)] public long DefaultPadClearanceOffset { get => defaultPadClearanceOffset;  set => defaultPadClearanceOffset = value; }
        [Key(36)] public string DefaultPadCopperConnectionTypeString { get => defaultPadCopperConnectionTypeString; set => defaultPadCopperConnectionTypeString = value; }
        [Key(37)] public int DimensionNumberOfSignificantFigures {  get => dimensionNumberOfSignificantFigures; set => dimensionNumberOfSignificantFigures = value; }
        [Key(38)] public bool IsVisibleSnapObjects { get => isVisibleSnapObjects; set => isVisibleSnapObjects = value; }
        [Key(39)] public bool FlipX { get => flipX;  set => flipX = value; }
        [Key(40)] public bool FlipY { get => flipY;  set => flipY = value; }
        [Key(41)] public bool FlipLayer { get => flipLayer;  set => flipLayer = value; }
        [Key(42)] public bool IsFixNet { get => isFixNet;  set => isFixNet = value; }
        /// <summary>
        /// Key 43 means a full stored array has 44 elements (indices 0 to 43). A shorter array,
        /// such as one ending at index 30, leaves properties 31 to 43 at their defaults.
        /// </summary>
        [Key(43)] public MessagePackSerializeSchemaPcbEnvironmentMode Mode { get => mode; set => mode = value; }
    }
}
