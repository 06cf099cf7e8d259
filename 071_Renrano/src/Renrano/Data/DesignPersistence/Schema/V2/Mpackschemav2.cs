/*
 * Declares the V2 MessagePack schema classes that persist design settings: print options, BOM
 * column headers, netlist options, layer export, Gerber, NC drill, drill chart and part coordinate
 * output. Each class holds only properties with integer Key attributes, so MessagePack writes an
 * instance as an array in which a property's key is its position. Settings nest by holding other
 * schema classes or arrays of them. For example, a Gerber setting holds export layer settings and
 * an aperture table, and each export layer setting holds layer sets and a working layer. No class
 * here has logic, validation or defaults beyond what the serializer does.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    /// <summary>
    /// The false argument picks integer keys, so stored data carries key numbers, not property
    /// names. Renumbering or reusing a key makes previously saved data load into the wrong property
    /// or fail on a type mismatch. New fields must take a key no one has used yet. The same rule
    /// applies to every class in this namespace.
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaPrinterSettingData : Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaDataSerializableObject
    {
        /// <summary>
        /// Keys in this class run without gaps from 1 to 40. Key 0 is not declared by this class.
        /// </summary>
        [Key(1)]
        public long PaperOffsetX { get; set; }
        [Key(2)]
        public long PaperOffsetY { get; set; }
        [Key(3)]
        public double SelectScale { get; set; }
        [Key(4)]
        public string SelectedPrintQueue_FullName { get; set; }
        /// <summary>
        /// A byte array is written as one MessagePack binary value. A null array is written as nil
        /// and reads back as null, not as an empty array.
        /// </summary>
        [Key(5)]
        public byte[] RowPrintTicket { get; set; }
        [Key(6)]
        public byte[] RowDevMode { get; set; }
        [Key(7)]
        public bool PaperOffsetXIsCenter { get; set; }
        [Key(8)]
        public bool PaperOffsetYIsCenter { get; set; }
        [Key(9)]
        public bool IsMargeOutline { get; set; }
        [Key(10)]
        public bool IsDrawPad { get; set; }
        [Key(11)]
        public bool IsDrawDrill { get; set; }
        [Key(12)]
        public bool IsProject { get; set; }
        [Key(13)]
        public bool IsViewMode { get; set; }
        /// <summary>
        /// The same integer storage applies to the PrinterSettingData enums used here. Their member
        /// values must stay stable for as long as saved data uses this schema.
        /// </summary>
        [Key(14)]
        public bool IsHideGateNo { get; set; }
        [Key(15)]
        public bool IsDrawReference { get; set; }
        [Key(16)]
        public string ReferenceFontName { get; set; }
        [Key(17)]
        public long ReferenceSize { get; set; }
        [Key(18)]
        public uint ReferenceColor { get; set; }
        [Key(19)]
        public bool IsDrawPadNo { get; set; }
        [Key(20)]
        public string PadNoFontName { get; set; }
        [Key(21)]
        public long PadNoSize { get; set; }
        [Key(22)]
        public uint PadNoColor { get; set; }
        [Key(23)]
        public bool IsDrawTitle { get; set; }
        [Key(24)]
        public string TitleFontName { get; set; }
        [Key(25)]
        public long TitleSize { get; set; }
        [Key(26)]
        public uint TitleColor { get; set; }
        [Key(27)]
        public bool IsDrawRats { get; set; }
        [Key(28)]
        public bool IsDrawNoMountFootprint { get; set; }
        [Key(29)]
        public bool IsDrawNoMountMark { get; set; }
        [Key(30)]
        public bool IsDrawVariationMark { get; set; }
        [Key(31)]
        public string VariationName { get; set; }
        [Key(32)]
        public int SchPrintTargetSheetTypeFlags { get; set; }
        [Key(33)]
        public int SchPrintExcludeSheetTagFlags { get; set; }
        [Key(34)]
        public System.Printing.PageOrientation PageOrientation { get; set; }
        [Key(35)]
        public PrinterSettingData.PrintFitType FitType { get; set; }
        [Key(36)]
        public PrinterSettingData.PrintSelectType SelectType { get; set; }
        [Key(37)]
        public bool SelectedPrintQueue_IsEnableDevice { get; set; }
        [Key(38)]
        public PrinterSettingData.PrintColorType OutputColor { get; set; }
        [Key(39)]
        public PrinterSettingData.PrintReferenceAngleType ReferenceAngle { get; set; }
        /// <summary>
        /// Key 40 is the highest key in this class, so an instance is written as an array of 41
        /// slots.
        /// </summary>
        [Key(40)]
        public long OptionAngle { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaBomSettingAttributeHeader : Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public string AttributeName { get; set; }
        [Key(2)]
        public bool IsVisible { get; set; }
        /// <summary>
        /// Stored as a double, so fractional lengths round-trip exactly.
        /// </summary>
        [Key(3)]
        public double ColumnLength { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaPcbNetListSetting : Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbSerializableObject
    {
        /// <summary>
        /// This class has only two flags. Adding a field means taking key 3.
        /// </summary>
        [Key(1)]
        public bool ContainsJumper { get; set; }
        [Key(2)]
        public bool ContainsTestLand { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaElectricalClearanceSetting : Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractRuleSetting
    {
        /// <summary>
        /// This class declares only key 2. With integer keys MessagePack still writes every lower
        /// array index, and any index that no member claims is filled with nil.
        /// </summary>
        [Key(2)]
        public Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaElectricalClearanceSettingLayerSetting[] LayerSetting { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaExportLayerSetting : Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbSerializableObject
    {
        /// <summary>
        /// Both null and an empty array round-trip distinctly: null becomes nil, while an empty
        /// array becomes a zero-length array.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaLayerSet[] ExportLayers { get; set; }
        [Key(2)]
        public bool IsEnable { get; set; }
        [Key(3)]
        public string Name { get; set; }
        /// <summary>
        /// FlipType and the other string-typed modes in this file are stored as free text. The
        /// schema imposes no set of allowed values, so any conversion code must accept whatever
        /// text was saved.
        /// </summary>
        [Key(4)]
        public string FlipType { get; set; }
        [Key(5)]
        public long OffsetX { get; set; }
        [Key(6)]
        public long OffsetY { get; set; }
        /// <summary>
        /// A nested object is written inline as its own keyed array, so the rules on key numbering
        /// apply recursively to MessagePackSerializeSchemaWorkingLayerSet.
        /// </summary>
        [Key(7)]
        public MessagePackSerializeSchemaWorkingLayerSet WorkingLayer { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaPcbExportSetting : Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbSerializableObject
    {
        /// <summary>
        /// The only content of this class is the array of per-layer export settings. It reuses the
        /// same layer-setting class that MessagePackSerializeSchemaGerberSetting holds at key 2.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaExportLayerSetting[] ExportLayerSettings { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaWorkingLayerSet : Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbSerializableObject
    {
        /// <summary>
        /// Stored as a separate flag, so a working layer can be saved with a LayerType and LayerNo
        /// even when IsValid is false.
        /// </summary>
        [Key(1)]
        public bool IsValid { get; set; }
        [Key(2)]
        public string LayerType { get; set; }
        [Key(3)]
        public int LayerNo { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaGerberSetting : Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbSerializableObject
    {
        /// <summary>
        /// A plain integer array stored alongside ExportLayerSettings. The schema does not tie the
        /// two arrays together, so their lengths and orders may differ.
        /// </summary>
        [Key(1)]
        public int[] Layers { get; set; }
        [Key(2)]
        public MessagePackSerializeSchemaExportLayerSetting[] ExportLayerSettings { get; set; }
        /// <summary>
        /// The digit counts are plain ints, and this class enforces no range on them.
        /// </summary>
        [Key(3)]
        public int DigitOfInt { get; set; }
        [Key(4)]
        public int DigitOfFloat { get; set; }
        [Key(5)]
        public string Unit { get; set; }
        /// <summary>
        /// Each aperture entry is a separate keyed array inside this array. Element order is
        /// preserved on a round trip.
        /// </summary>
        [Key(6)]
        public MessagePackSerializeSchemaGerberSettingApertureTable[] ApertureTable { get; set; }
        [Key(7)]
        public string GerberType { get; set; }
        [Key(8)]
        public string CoordinateRelationType { get; set; }
        [Key(9)]
        public long OffsetX { get; set; }
        [Key(10)]
        public long OffsetY { get; set; }
        [Key(11)]
        public string ZeroSuppressionType { get; set; }
        [Key(12)]
        public string Prefix { get; set; }
        [Key(13)]
        public bool IsExportReport { get; set; }
        [Key(14)]
        public string ReportExtension { get; set; }
        [Key(15)]
        public bool CoordinateOmit { get; set; }
        [Key(16)]
        public bool UseMacroAperture { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaGerberSettingApertureTable : Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEntity
    {
        [Key(1)]
        public string ApertureType { get; set; }
        [Key(2)]
        public long Diameter { get; set; }
        [Key(3)]
        public long Angle { get; set; }
        /// <summary>
        /// DCode is an int, while the size and angle fields are long.
        /// </summary>
        [Key(4)]
        public int DCode { get; set; }
        [Key(5)]
        public long Height { get; set; }
    }

    /// <summary>
    /// This tool table has the same fields as
    /// MessagePackSerializeSchemaNCDrillChartSettingMarkTable apart from Tool. Because the mark
    /// table inserts Tool at key 2, each later field there sits one key higher, so data written by
    /// one class cannot be read as the other.
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaNCDrillSettingToolTable : Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEntityBase
    {
        [Key(1)]
        public string MarkType { get; set; }
        [Key(2)]
        public string DrillType { get; set; }
        [Key(3)]
        public long Diameter { get; set; }
        [Key(4)]
        public long Length { get; set; }
        [Key(5)]
        public long PlusTolerance { get; set; }
        [Key(6)]
        public long MinusTolerance { get; set; }
        [Key(7)]
        public bool Plated { get; set; }
        [Key(8)]
        public long Angle { get; set; }
        /// <summary>
        /// StartLayer and EndLayer are plain ints. The schema does not require StartLayer to be
        /// less than or equal to EndLayer.
        /// </summary>
        [Key(9)]
        public int StartLayer { get; set; }
        [Key(10)]
        public int EndLayer { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaNCDrillSetting : Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbSerializableObject
    {
        [Key(1)]
        public string GerberType { get; set; }
        [Key(2)]
        public int DigitOfInt { get; set; }
        [Key(3)]
        public int DigitOfFloat { get; set; }
        [Key(4)]
        public string Unit { get; set; }
        [Key(5)]
        public string ZeroSuppressionType { get; set; }
        [Key(6)]
        public bool IsExportReport { get; set; }
        [Key(7)]
        public string ReportExtension { get; set; }
        /// <summary>
        /// The tool table array holds MessagePackSerializeSchemaNCDrillSettingToolTable items,
        /// which derive from a different V1 base than the aperture table's items.
        /// </summary>
        [Key(8)]
        public MessagePackSerializeSchemaNCDrillSettingToolTable[] ToolTable { get; set; }
        [Key(9)]
        public long OffsetX { get; set; }
        [Key(10)]
        public long OffsetY { get; set; }
        [Key(11)]
        public string FlipType { get; set; }
        [Key(12)]
        public string SlotOutputType { get; set; }
        [Key(13)]
        public long SlotSequentialPitch { get; set; }
        [Key(14)]
        public string OutputGroup { get; set; }
        [Key(15)]
        public string Prefix { get; set; }
        /// <summary>
        /// This flag shares its name with key 22 of the drill chart setting, but the two are stored
        /// separately in each class.
        /// </summary>
        [Key(16)]
        public bool IsDivideByPlated { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaNCDrillChartSettingMarkTable : Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEntityBase
    {
        [Key(1)]
        public string MarkType { get; set; }
        /// <summary>
        /// Tool takes key 2, which shifts DrillType through EndLayer up by one compared with the
        /// tool table class.
        /// </summary>
        [Key(2)]
        public int Tool { get; set; }
        [Key(3)]
        public string DrillType { get; set; }
        [Key(4)]
        public long Diameter { get; set; }
        [Key(5)]
        public long Length { get; set; }
        [Key(6)]
        public long PlusTolerance { get; set; }
        [Key(7)]
        public long MinusTolerance { get; set; }
        [Key(8)]
        public bool Plated { get; set; }
        [Key(9)]
        public long Angle { get; set; }
        [Key(10)]
        public int StartLayer { get; set; }
        [Key(11)]
        public int EndLayer { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaNCDrillChartSetting : Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbSerializableObject
    {
        [Key(1)]
        public string Position { get; set; }
        [Key(2)]
        public long OffsetX { get; set; }
        [Key(3)]
        public long OffsetY { get; set; }
        [Key(4)]
        public string FlipType { get; set; }
        [Key(5)]
        public int DigitOfFloat { get; set; }
        [Key(6)]
        public long OutLineThickness { get; set; }
        [Key(7)]
        public long TextLineThickness { get; set; }
        [Key(8)]
        public long TextWidth { get; set; }
        [Key(9)]
        public long TextHeight { get; set; }
        [Key(10)]
        public long TextPitch { get; set; }
        [Key(11)]
        public long Margin { get; set; }
        [Key(12)]
        public long MarkSize { get; set; }
        /// <summary>
        /// Visible columns are stored by name as strings. Renaming a column elsewhere would leave
        /// old names in saved data.
        /// </summary>
        [Key(13)]
        public string[] VisibleColumns { get; set; }
        /// <summary>
        /// Mark entries are written in array order and read back in the same order.
        /// </summary>
        [Key(14)]
        public MessagePackSerializeSchemaNCDrillChartSettingMarkTable[] MarkTable { get; set; }
        [Key(15)]
        public string Unit { get; set; }
        [Key(16)]
        public bool ShowRoundDrillOutline { get; set; }
        [Key(17)]
        public bool ShowSquareDrillOutline { get; set; }
        [Key(18)]
        public bool ShowSlotDrillOutline { get; set; }
        [Key(19)]
        public bool ShowRectangleDrillOutline { get; set; }
        /// <summary>
        /// Stored as text like the other mode fields, with no allowed set enforced here.
        /// </summary>
        [Key(20)]
        public string PrintGroupType { get; set; }
        [Key(21)]
        public string FontName { get; set; }
        [Key(22)]
        public bool IsDivideByPlated { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaPartCoordinateSetting : Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbSerializableObject
    {
        [Key(1)]
        public string Unit { get; set; }
        [Key(2)]
        public string PartCoordinateType { get; set; }
        [Key(3)]
        public long OffsetX { get; set; }
        [Key(4)]
        public long OffsetY { get; set; }
        [Key(5)]
        public string FlipType { get; set; }
        [Key(6)]
        public string Format { get; set; }
        /// <summary>
        /// Header entries keep their array order. In this class the attribute name is the only
        /// field stored per entry.
        /// </summary>
        [Key(7)]
        public MessagePackSerializeSchemaPartCoordinateSettingAttributeHeader[] AttributeHeader { get; set; }
        [Key(8)]
        public bool IsSplitWithMountType { get; set; }
        /// <summary>
        /// Like every bool here, this is stored as a MessagePack boolean, and a file without this
        /// key leaves the property at its C# default of false.
        /// </summary>
        [Key(9)]
        public bool IgnorePartUnOutputedOnBom { get; set; }
        [Key(10)]
        public bool IsOutputMountPoint { get; set; }
    }

    /// <summary>
    /// Holds a single key. Unlike MessagePackSerializeSchemaBomSettingAttributeHeader, it stores no
    /// visibility flag or column length.
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaPartCoordinateSettingAttributeHeader : Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEntity
    {
        [Key(1)]
        public string AttributeName { get; set; }
    }
}
