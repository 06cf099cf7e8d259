/*
 * Holds the MessagePack data shapes used to save and reload export settings for drill chart
 * printing, net lists, part placement, design export, template BOM, DXF/DWG, BOM lists and
 * schematic printing. Each option class tagged with a SchemaType derives from
 * ExportSettingDetailBase, either directly or through another option class. It holds flat values,
 * references to nested setting objects, or both. The nested classes declared here each keep an
 * integer Version at key 0. None of the classes has logic: the serializer maps each integer Key to
 * a position in an array, so the numbers, not the property names, decide where each value sits in
 * stored data. The net list options form a chain in which each subclass appends one key after its
 * parent's.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1 {
    #region MPackExportSettingPcbNcDrillChartPrint
    /// <summary>
    /// MessagePackObjectAttribute is the same attribute as MessagePackObject, written with its
    /// suffix. This option links three nested setting objects by reference at keys 1 to 3. Each
    /// stays null until assigned, because the fields have no initializer.
    /// </summary>
    [MessagePackObjectAttribute]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbNcDrillChartPrint, 1)]
    public class MessagePackSerializeSchemaExportPcbNcDrillChartPrintOption : ExportSettingDetailBase {
        private MessagePackSerializeSchemaNCDrillSetting nCDrillSetting;
        private MessagePackSerializeSchemaNCDrillChartSetting nCDrillChartSetting;
        private MessagePackSerializeSchemaExportNCDrillChartPrintSetting nCDrillChartPrintSetting;

        /// <summary>
        /// Keys in this class start at 1. A new member should take the next unused integer, because
        /// changing an existing number moves the position from which that value is read in data
        /// already written.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaNCDrillSetting NCDrillSetting {
            get { return nCDrillSetting; }
            set { nCDrillSetting = value; }
        }
        [Key(2)]
        public MessagePackSerializeSchemaNCDrillChartSetting NCDrillChartSetting {
            get { return nCDrillChartSetting; }
            set { nCDrillChartSetting = value; }
        }
        [Key(3)]
        public MessagePackSerializeSchemaExportNCDrillChartPrintSetting NCDrillChartPrintSetting {
            get { return nCDrillChartPrintSetting; }
            set { nCDrillChartPrintSetting = value; }
        }
    }

    /// <summary>
    /// Keys 0 to 10 have the same names, types and order as in
    /// MessagePackSerializeSchemaSchPrinterSettingData below. The two classes are independent,
    /// though, so an edit to one layout does not carry over to the other. Keys 11 to 14 add title
    /// drawing, and key 15 adds the per-target visibility list.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportNCDrillChartPrintSetting {
        private int version;
        private int copyCount;
        private string selectedPageMediaSizeName;
        private int fitType;
        private double selectScale;
        /// <summary>
        /// The offset is a long, paired with the IsCenter flag at the next key. Both are persisted
        /// separately and nothing here ties one to the other, so a stored offset survives even when
        /// its flag is true.
        /// </summary>
        private long paperOffsetX;
        private bool paperOffsetXIsCenter;
        private long paperOffsetY;
        private bool paperOffsetYIsCenter;
        private int pageOrientation;
        private int outputColor;
        private bool isDrawTitle;
        private string titleFontName;
        private long titleSize;
        /// <summary>
        /// Stored as an unsigned 32-bit integer. This class does no conversion, so whatever packing
        /// the caller uses is written and read back unchanged.
        /// </summary>
        private uint titleColor;
        /// <summary>
        /// This field has no initializer, so a new instance holds null here rather than an empty
        /// array, and readers of a default instance must handle null.
        /// </summary>
        private MessagePackSerializeSchemaDrillChartPrintTarget[] drillChartPrintTargets;

        [Key(0)]
        public int Version {
            get { return version; }
            set { version = value; }
        }
        [Key(1)]
        public int CopyCount {
            get { return copyCount; }
            set { copyCount = value; }
        }
        [Key(2)]
        public string SelectedPageMediaSizeName {
            get { return selectedPageMediaSizeName; }
            set { selectedPageMediaSizeName = value; }
        }
        [Key(3)]
        public int FitType {
            get { return fitType; }
            set { fitType = value; }
        }
        [Key(4)]
        public double SelectScale {
            get { return selectScale; }
            set { selectScale = value; }
        }
        [Key(5)]
        public long PaperOffsetX {
            get { return paperOffsetX; }
            set { paperOffsetX = value; }
        }
        [Key(6)]
        public bool PaperOffsetXIsCenter {
            get { return paperOffsetXIsCenter; }
            set { paperOffsetXIsCenter = value; }
        }
        [Key(7)]
        public long PaperOffsetY {
            get { return paperOffsetY; }
            set { paperOffsetY = value; }
        }
        [Key(8)]
        public bool PaperOffsetYIsCenter {
            get { return paperOffsetYIsCenter; }
            set { paperOffsetYIsCenter = value; }
        }
        [Key(9)]
        public int PageOrientation {
            get { return pageOrientation; }
            set { pageOrientation = value; }
        }
        [Key(10)]
        public int OutputColor {
            get { return outputColor; }
            set { outputColor = value; }
        }
        [Key(11)]
        public bool IsDrawTitle {
            get { return isDrawTitle; }
            set { isDrawTitle = value; }
        }
        [Key(12)]
        public string TitleFontName {
            get { return titleFontName; }
            set { titleFontName = value; }
        }
        [Key(13)]
        public long TitleSize {
            get { return titleSize; }
            set { titleSize = value; }
        }
        [Key(14)]
        public uint TitleColor {
            get { return titleColor; }
            set { titleColor = value; }
        }
        [Key(15)]
        public MessagePackSerializeSchemaDrillChartPrintTarget[] DrillChartPrintTargets {
            get { return drillChartPrintTargets; }
            set { drillChartPrintTargets = value; }
        }
    }

    /// <summary>
    /// Each target is a name with a visibility flag. Nothing here enforces unique names, so
    /// duplicate entries in the array are stored as given.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaDrillChartPrintTarget {
        private int version;
        private string name;
        private bool isVisible;

        [Key(0)]
        public int Version {
            get { return version; }
            set { version = value; }
        }
        [Key(1)]
        public string Name {
            get { return name; }
            set { name = value; }
        }
        [Key(2)]
        public bool IsVisible {
            get { return isVisible; }
            set { isVisible = value; }
        }
    }
    #endregion MPackExportSettingPcbNcDrillChartPrint
    #region MPackExportSettingPcbNetList
    /// <summary>
    /// Inherits CadType, PartName, ValueName and EncodingCodePage at keys 1 to 4 from the schematic
    /// net list option and appends ContainsJumper at key 5. With integer keys, base and derived
    /// members share one array, so a subclass key must not repeat one its parents use.
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbNetList, 1)]
    public class MessagePackSerializeSchemaExportPcbNetListOption : MessagePackSerializeSchemaExportSchematicsNetListOption {
        private bool containsJumper;

        /// <summary>
        /// For example, a serialized instance puts CadType at index 1 through EncodingCodePage at
        /// index 4, and this flag at index 5. The reverse net list subclass then adds index 6.
        /// </summary>
        [Key(5)]
        public bool ContainsJumper {
            get { return containsJumper; }
            set { containsJumper = value; }
        }
    }
    #endregion MPackExportSettingPcbNetList
    #region MPackExportSettingPcbPartPlace
    /// <summary>
    /// Holds the place-info setting at key 1 and the shared export setting option at key 2. Both
    /// are references that default to null.
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbPartPlace, 1)]
    public class MessagePackSerializeSchemaExportPcbPartPlaceInfoOption : ExportSettingDetailBase {
        private MessagePackSerializeSchemaExportPcbPartPlaceInfoSetting exportSetting;
        private MessagePackSerializeSchemaExportSettingOption exportSettingOption;

        [Key(1)]
        public MessagePackSerializeSchemaExportPcbPartPlaceInfoSetting ExportSetting {
            get { return exportSetting; }
            set { exportSetting = value; }
        }
        [Key(2)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption {
            get { return exportSettingOption; }
            set { exportSettingOption = value; }
        }
    }

    /// <summary>
    /// Carries only a Version at key 0, so its stored form is a one-element array until new keys
    /// are appended.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportPcbPartPlaceInfoSetting : ISerializeSchema {
        private int version;

        [Key(0)]
        public int Version {
            get { return version; }
            set { version = value; }
        }
    }
    #endregion MPackExportSettingPcbPartPlace
    #region MPackExportSettingPcbRenranoDesign
    /// <summary>
    /// A part name string at key 1 and the shared export setting option at key 2, laid out like the
    /// other option classes that end with that shared option.
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbRenranoDesign, 1)]
    public class MessagePackSerializeSchemaExportPcbRenranoDesignOption : ExportSettingDetailBase {
        private string partName;
        private MessagePackSerializeSchemaExportSettingOption exportSettingOption;

        [Key(1)]
        public string PartName {
            get { return partName; }
            set { partName = value; }
        }
        [Key(2)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption {
            get { return exportSettingOption; }
            set { exportSettingOption = value; }
        }
    }
    #endregion MPackExportSettingPcbRenranoDesign
    #region MPackExportSettingPcbRevNet
    /// <summary>
    /// Sits two levels below the schematic net list option and adds IsUseFixNet at key 6, after the
    /// PCB net list's key 5. Deserializing this type reads keys 1 to 6 from one array.
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbRevNet, 1)]
    public class MessagePackSerializeSchemaExportPcbReverseNetListOption : MessagePackSerializeSchemaExportPcbNetListOption {
        private bool isUseFixNet;

        [Key(6)]
        public bool IsUseFixNet {
            get { return isUseFixNet; }
            set { isUseFixNet = value; }
        }
    }
    #endregion MPackExportSettingPcbRevNet
    #region MPackExportSettingPcbTempBomAsc
    /// <summary>
    /// Three boolean flags at keys 1 to 3, a path string at key 4 and the shared export setting
    /// option at key 5. The path is stored as text only, with no check here that it exists.
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbTempBomAsc, 1)]
    public class MessagePackSerializeSchemaExportPcbTemplateBomListOption : ExportSettingDetailBase {
        private bool isCountNoMountParts;
        private bool isExportNoMountLibrary;
        private bool isGroupingSameAttribute;
        private string settingPath;
        private MessagePackSerializeSchemaExportSettingOption exportSettingOption;

        [Key(1)]
        public bool IsCountNoMountParts {
            get { return isCountNoMountParts; }
            set { isCountNoMountParts = value; }
        }
        [Key(2)]
        public bool IsExportNoMountLibrary {
            get { return isExportNoMountLibrary; }
            set { isExportNoMountLibrary = value; }
        }
        [Key(3)]
        public bool IsGroupingSameAttribute {
            get { return isGroupingSameAttribute; }
            set { isGroupingSameAttribute = value; }
        }
        [Key(4)]
        public string SettingPath {
            get { return settingPath; }
            set { settingPath = value; }
        }
        [Key(5)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption {
            get { return exportSettingOption; }
            set { exportSettingOption = value; }
        }
    }

    #endregion MPackExportSettingPcbTempBomAsc
    #region MPackExportSettingSchDxfDwg
    /// <summary>
    /// The object list at key 2 is an array of per-type entries with visibility and colour. The
    /// three Selected values are ints persisted as they are, with no range check here, so any
    /// number round-trips.
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingSchDxfDwg, 1)]
    public class MessagePackSerializeSchemaExportSchDxfDwgOption : ExportSettingDetailBase {
        private bool blockMode;
        /// <summary>
        /// This field has no initializer, so a new instance holds null here, not an empty array.
        /// </summary>
        private MessagePackSerializeSchemaExportSchDxfDwgObject[] objectList;
        private bool routeCapMode;
        private int selectedDwgVersion;
        private int selectedMeasurementValue;
        private int selectedSaveType;
        private MessagePackSerializeSchemaExportSettingOption exportSettingOption;

        [Key(1)]
        public bool BlockMode {
            get { return blockMode; }
            set { blockMode = value; }
        }
        [Key(2)]
        public MessagePackSerializeSchemaExportSchDxfDwgObject[] ObjectList {
            get { return objectList; }
            set { objectList = value; }
        }
        [Key(3)]
        public bool RouteCapMode {
            get { return routeCapMode; }
            set { routeCapMode = value; }
        }
        [Key(4)]
        public int SelectedDwgVersion {
            get { return selectedDwgVersion; }
            set { selectedDwgVersion = value; }
        }
        [Key(5)]
        public int SelectedMeasurementValue {
            get { return selectedMeasurementValue; }
            set { selectedMeasurementValue = value; }
        }
        [Key(6)]
        public int SelectedSaveType {
            get { return selectedSaveType; }
            set { selectedSaveType = value; }
        }
        [Key(7)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption {
            get { return exportSettingOption; }
            set { exportSettingOption = value; }
        }
    }

    /// <summary>
    /// Keys run 0, 1, 2, 4, 5, 6, with 3 unassigned. Integer-keyed MessagePack writes the object as
    /// an array and fills index 3 with nil, so giving key 3 to a new member would make it read
    /// whatever stored data holds at that index.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportSchDxfDwgObject : ISerializeSchema {
        private int version;
        /// <summary>
        /// The property hands back and stores this same array reference. The class neither copies
        /// nor interprets the bytes.
        /// </summary>
        private byte[] bigIntegerBytes;
        private string typeName;
        private string typeDescription;
        private bool isVisible;
        private uint color;

        [Key(0)]
        public int Version {
            get { return version; }
            set { version = value; }
        }
        [Key(1)]
        public byte[] BigIntegerBytes {
            get { return bigIntegerBytes; }
            set { bigIntegerBytes = value; }
        }
        [Key(2)]
        public string TypeName {
            get { return typeName; }
            set { typeName = value; }
        }
        [Key(4)]
        public string TypeDescription {
            get { return typeDescription; }
            set { typeDescription = value; }
        }
        [Key(5)]
        public bool IsVisible {
            get { return isVisible; }
            set { isVisible = value; }
        }
        [Key(6)]
        public uint Color {
            get { return color; }
            set { color = value; }
        }
    }
    #endregion MPackExportSettingSchDxfDwg
    #region MPackExportSettingSchNetList
    /// <summary>
    /// Base of the PCB and reverse net list options, which append keys 5 and 6. Renumbering any of
    /// keys 1 to 4 here shifts what both subclasses read as well.
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingSchNetList, 1)]
    public class MessagePackSerializeSchemaExportSchematicsNetListOption : ExportSettingDetailBase {
        private string cadType;
        private string partName;
        private string valueName;
        /// <summary>
        /// A code page number stored as an int. Nothing here checks it against the encodings
        /// available on the machine.
        /// </summary>
        private int encodingCodePage;

        [Key(1)]
        public string CadType {
            get { return cadType; }
            set { cadType = value; }
        }
        [Key(2)]
        public string PartName {
            get { return partName; }
            set { partName = value; }
        }
        [Key(3)]
        public string ValueName {
            get { return valueName; }
            set { valueName = value; }
        }
        [Key(4)]
        public int EncodingCodePage {
            get { return encodingCodePage; }
            set { encodingCodePage = value; }
        }
    }
    #endregion MPackExportSettingSchNetList
    #region MPackExportSettingPcbBom
    /// <summary>
    /// Wraps a single BOM list setting object at key 1. Unlike the template BOM and Excel BOM
    /// options, it has no export setting option.
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbBom, 1)]
    public class MessagePackSerializeSchemaExportPcbBomListOption : ExportSettingDetailBase {
        private MessagePackSerializeSchemaExportPcbBomListSetting bomSetting;

        [Key(1)]
        public MessagePackSerializeSchemaExportPcbBomListSetting BomSetting {
            get { return bomSetting; }
            set { bomSetting = value; }
        }
    }
    #endregion MPackExportSettingPcbBom
    #region MPackExportSettingSchExcelBom
    /// <summary>
    /// Pairs the Excel BOM setting at key 1 with the shared export setting option at key 2. Both
    /// default to null.
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingSchExcelBom, 1)]
    public class MessagePackSerializeSchemaExportSchematicsExcelBomOption : ExportSettingDetailBase {
        private MessagePackSerializeSchemaExportSchematicsExcelBomSetting excelBomSetting;
        private MessagePackSerializeSchemaExportSettingOption exportSettingOption;

        [Key(1)]
        public MessagePackSerializeSchemaExportSchematicsExcelBomSetting ExcelBomSetting {
            get { return excelBomSetting; }
            set { excelBomSetting = value; }
        }
        [Key(2)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption {
            get { return exportSettingOption; }
            set { exportSettingOption = value; }
        }
    }
    #endregion MPackExportSettingSchExcelBom
    #region MPackExportSettingSchBom
    /// <summary>
    /// The same shape as the PCB BOM option, with one setting reference at key 1, but typed with
    /// the schematic BOM list setting.
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingSchBom, 1)]
    public class MessagePackSerializeSchemaExportSchematicsBomListOption : ExportSettingDetailBase {
        private MessagePackSerializeSchemaExportSchematicsBomListSetting bomSetting;

        [Key(1)]
        public MessagePackSerializeSchemaExportSchematicsBomListSetting BomSetting {
            get { return bomSetting; }
            set { bomSetting = value; }
        }
    }
    #endregion MPackExportSettingSchBom
    #region MPackExportSettingSchPrint
    /// <summary>
    /// Pairs the printer setting data at key 1 with the shared export setting option at key 2.
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingSchPrint, 1)]
    public class MessagePackSerializeSchemaExportSchematicsPrintOption : ExportSettingDetailBase {
        private MessagePackSerializeSchemaSchPrinterSettingData printerSettingData;
        private MessagePackSerializeSchemaExportSettingOption exportSettingOption;

        [Key(1)]
        public MessagePackSerializeSchemaSchPrinterSettingData PrinterSettingData {
            get { return printerSettingData; }
            set { printerSettingData = value; }
        }
        [Key(2)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption {
            get { return exportSettingOption; }
            set { exportSettingOption = value; }
        }
    }

    /// <summary>
    /// Keys 0 to 10 match the drill chart print setting's. Keys 11 to 14 are drawing flags, 15 and
    /// 16 are name lists, 17 and 18 are lists of name-and-visibility objects, and 19 and 20 are int
    /// flag fields.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaSchPrinterSettingData : ISerializeSchema {
        private int version;
        private int copyCount;
        private string selectedPageMediaSizeName;
        private int fitType;
        private double selectScale;
        private long paperOffsetX;
        private bool paperOffsetXIsCenter;
        private long paperOffsetY;
        private bool paperOffsetYIsCenter;
        private int pageOrientation;
        private int outputColor;
        private bool isHideGateNo;
        private bool isDrawNoMountMark;
        private bool isDrawVariationMark;
        private bool isProject;
        private MessagePackSerializeSchemaSchematicsMemoLayer[] visibleMemoLayers;
        private MessagePackSerializeSchemaSchPrintSheet[] printableSheets;
        private int printTargetSheetTypeFlags;
        private int printExcludeSheetTagFlags;

        [Key(0)]
        public int Version {
            get { return version; }
            set { version = value; }
        }
        [Key(1)]
        public int CopyCount {
            get { return copyCount; }
            set { copyCount = value; }
        }
        [Key(2)]
        public string SelectedPageMediaSizeName {
            get { return selectedPageMediaSizeName; }
            set { selectedPageMediaSizeName = value; }
        }
        [Key(3)]
        public int FitType {
            get { return fitType; }
            set { fitType = value; }
        }
        [Key(4)]
        public double SelectScale {
            get { return selectScale; }
            set { selectScale = value; }
        }
        [Key(5)]
        public long PaperOffsetX {
            get { return paperOffsetX; }
            set { paperOffsetX = value; }
        }
        [Key(6)]
        public bool PaperOffsetXIsCenter {
            get { return paperOffsetXIsCenter; }
            set { paperOffsetXIsCenter = value; }
        }
        [Key(7)]
        public long PaperOffsetY {
            get { return paperOffsetY; }
            set { paperOffsetY = value; }
        }
        [Key(8)]
        public bool PaperOffsetYIsCenter {
            get { return paperOffsetYIsCenter; }
            set { paperOffsetYIsCenter = value; }
        }
        [Key(9)]
        public int PageOrientation {
            get { return pageOrientation; }
            set { pageOrientation = value; }
        }
        [Key(10)]
        public int OutputColor {
            get { return outputColor; }
            set { outputColor = value; }
        }
        [Key(11)]
        public bool IsHideGateNo {
            get { return isHideGateNo; }
            set { isHideGateNo = value; }
        }
        [Key(12)]
        public bool IsDrawNoMountMark {
            get { return isDrawNoMountMark; }
            set { isDrawNoMountMark = value; }
        }
        [Key(13)]
        public bool IsDrawVariationMark {
            get { return isDrawVariationMark; }
            set { isDrawVariationMark = value; }
        }
        [Key(14)]
        public bool IsProject {
            get { return isProject; }
            set { isProject = value; }
        }
        /// <summary>
        /// Backed by a field declared at the end of the class and initialised to an empty array, so
        /// a new instance returns an empty array rather than null. Any assigned value, including
        /// null, replaces it.
        /// </summary>
        [Key(15)]
        public string[] InvisibleMemoLayers {
            get { return invisibleMemoLayers; }
            set { invisibleMemoLayers = value; }
        }
        /// <summary>
        /// Like key 15, this starts as an empty array on a new instance, and a setter call
        /// overwrites it.
        /// </summary>
        [Key(16)]
        public string[] UnprintableSheetNames {
            get { return unprintableSheetNames; }
            set { unprintableSheetNames = value; }
        }
        /// <summary>
        /// Unlike keys 15 and 16, this array has no initializer and starts as null. It holds memo
        /// layer objects that carry both a name and a visibility flag, rather than bare names.
        /// </summary>
        [Key(17)]
        public MessagePackSerializeSchemaSchematicsMemoLayer[] VisibleMemoLayers {
            get { return visibleMemoLayers; }
            set { visibleMemoLayers = value; }
        }
        [Key(18)]
        public MessagePackSerializeSchemaSchPrintSheet[] PrintableSheets {
            get { return printableSheets; }
            set { printableSheets = value; }
        }
        /// <summary>
        /// Stored as a plain int. The class applies no masking, so every bit the caller sets is
        /// kept, and the same holds for the exclude flags at key 20.
        /// </summary>
        [Key(19)]
        public int PrintTargetSheetTypeFlags {
            get { return printTargetSheetTypeFlags; }
            set { printTargetSheetTypeFlags = value; }
        }
        [Key(20)]
        public int PrintExcludeSheetTagFlags {
            get { return printExcludeSheetTagFlags; }
            set { printExcludeSheetTagFlags = value; }
        }

        /// <summary>
        /// Field initialisers run during construction, before any property setter, so these empty
        /// arrays are the defaults. Their place after the properties has no effect on key order,
        /// which comes only from the Key attributes.
        /// </summary>
        private string[] invisibleMemoLayers = new string[0];
        private string[] unprintableSheetNames = new string[0];
    }
    /// <summary>
    /// Has the same three keys and types as the print sheet and drill chart print target classes.
    /// They are separate types, so their layouts can diverge.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaSchematicsMemoLayer : ISerializeSchema {
        private int version;
        private string name;
        private bool isVisible;

        [Key(0)]
        public int Version {
            get { return version; }
            set { version = value; }
        }
        [Key(1)]
        public string Name {
            get { return name; }
            set { name = value; }
        }
        [Key(2)]
        public bool IsVisible {
            get { return isVisible; }
            set { isVisible = value; }
        }
    }

    /// <summary>
    /// A sheet name and a visibility flag at keys 1 and 2, after Version at key 0. Duplicate names
    /// are not rejected here.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaSchPrintSheet : ISerializeSchema {
        private int version;
        private string name;
        private bool isVisible;

        [Key(0)]
        public int Version {
            get { return version; }
            set { version = value; }
        }
        [Key(1)]
        public string Name {
            get { return name; }
            set { name = value; }
        }
        [Key(2)]
        public bool IsVisible {
            get { return isVisible; }
            set { isVisible = value; }
        }
    }
    #endregion MPackExportSettingSchPrint
}
