/*
 * Defines the MessagePack schema classes for stored export options: PCB print, design, reverse net
 * list, STEP, template BOM, DXF/DWG, net list and BOM wrappers. Every serialized property has an
 * integer Key, and MessagePack-CSharp writes such objects as arrays indexed by key. A key number
 * therefore fixes where a value sits in existing data. Option classes derive from
 * ExportSettingDetailBase and number their own members from 1. Standalone nested classes implement
 * ISerializeSchema and put Version at key 0. Nested settings are stored as separate objects with
 * their own key numbering.
 */
using System;
using System.Windows.Media;
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data {
    /// <summary>
    /// MessagePackSerializeSchemaExportPcbPrintOptionV2
    /// MessagePackSerializeSchemaPCBPrinterSettingDataV2
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportPcbPrintOptionV2 : ExportSettingDetailBase {
        /// <summary>
        /// The nested PCB export setting is a separate object, so its keys are numbered
        /// independently of this class.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaPCBExportSettingV1 PCBExportSetting { get; set; }

        [Key(2)]
        public MessagePackSerializeSchemaPCBPrinterSettingDataV2 PrinterSettingData { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaPCBPrinterSettingDataV2 : ISerializeSchema {
        /// <summary>
        /// Version is at key 0, ahead of the data, in both ISerializeSchema classes in this file.
        /// </summary>
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public int CopyCount { get; set; }
        [Key(2)]
        public string SelectedPageMediaSizeName { get; set; }
        /// <summary>
        /// FitType, PageOrientation, OutputColor and ReferenceAngle are stored as plain ints, and
        /// the schema itself sets no range on them.
        /// </summary>
        [Key(3)]
        public int FitType { get; set; }
        [Key(4)]
        public double SelectScale { get; set; }
        /// <summary>
        /// Each offset is a long with a companion IsCenter flag stored under the next key.
        /// </summary>
        [Key(5)]
        public long PaperOffsetX { get; set; }
        [Key(6)]
        public bool PaperOffsetXIsCenter { get; set; }
        [Key(7)]
        public long PaperOffsetY { get; set; }
        [Key(8)]
        public bool PaperOffsetYIsCenter { get; set; }
        [Key(9)]
        public int PageOrientation { get; set; }
        [Key(10)]
        public int OutputColor { get; set; }
        [Key(11)]
        public bool IsMargeOutline { get; set; }
        [Key(12)]
        public bool IsDrawPad { get; set; }
        [Key(13)]
        public bool IsDrawDrill { get; set; }
        [Key(14)]
        public bool IsDrawTitle { get; set; }
        /// <summary>
        /// Title, pad number and reference text each store a font name, a long size and a uint
        /// color under three consecutive keys. The colors serialize as plain numbers rather than
        /// color objects.
        /// </summary>
        [Key(15)]
        public string TitleFontName { get; set; }
        [Key(16)]
        public long TitleSize { get; set; }
        [Key(17)]
        public uint TitleColor { get; set; }
        [Key(18)]
        public bool IsDrawPadNo { get; set; }
        [Key(19)]
        public string PadNoFontName { get; set; }
        [Key(20)]
        public long PadNoSize { get; set; }
        [Key(21)]
        public uint PadNoColor { get; set; }
        [Key(22)]
        public bool IsEnabledDrawReference { get; set; }
        [Key(23)]
        public string ReferenceFontName { get; set; }
        [Key(24)]
        public long ReferenceSize { get; set; }
        [Key(25)]
        public uint ReferenceColor { get; set; }
        [Key(26)]
        public int ReferenceAngle { get; set; }
        [Key(27)]
        public long OptionAngle { get; set; }
        [Key(28)]
        public bool IsDrawRats { get; set; }
        [Key(29)]
        public bool IsDrawNoMountFootprint { get; set; }
        [Key(30)]
        public bool IsDrawNoMountMark { get; set; }
        [Key(31)]
        public bool IsDrawReference { get; set; }
        [Key(32)]
        public bool IsViewMode { get; set; }
        /// <summary>
        /// No default is supplied, so an unset layer list stays null when serialized.
        /// </summary>
        [Key(33)]
        public string[] ExportLayerNames { get; set; }
    }

    /// <summary>
    /// MessagePackSerializeSchemaExportPcbRenranoDesignOptionV1
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportPcbRenranoDesignOptionV1 : ExportSettingDetailBase {
        [Key(1)]
        public string PartName { get; set; }
    }

    /// <summary>
    /// MessagePackSerializeSchemaExportPcbReverseNetListOptionV2
    /// MessagePackSerializeSchemaExportPcbReverseNetListOptionV1
    /// MessagePackSerializeSchemaNetListOptionV1
    /// MessagePackSerializeSchemaPcbReverseNetListSettingV1
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportPcbReverseNetListOptionV2 : ExportSettingDetailBase {

        /// <summary>
        /// NetListOption uses the same nested schema type as the schematic net list option, and the
        /// PCB-specific part sits separately at key 2.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaNetListOptionV1 NetListOption { get; set; }

        [Key(2)]
        public MessagePackSerializeSchemaPcbReverseNetListSettingV1 PcbNetListSetting { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaExportPcbReverseNetListOptionV1 : MessagePackSerializeSchemaExportPcbNetListOptionV1 {
        /// <summary>
        /// Adds key 6 to the keys declared by MessagePackSerializeSchemaExportPcbNetListOptionV1,
        /// so any new member here must take a number not already used there.
        /// </summary>
        [Key(6)]
        public bool IsUseFixNet { get; set; }
    }

    /// <summary>
    /// MessagePackSerializeSchemaExportPcbStepOptionV1
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportPcbStepOptionV1 : ExportSettingDetailBase {

        /// <summary>
        /// Heights and limits are stored as longs with no unit recorded in the schema.
        /// </summary>
        [Key(1)]
        public long BoardHeight { get; set; }

        [Key(2)]
        public bool ExportLib { get; set; }

        [Key(3)]
        public bool ExportDrill { get; set; }

        [Key(4)]
        public bool ExportVia { get; set; }

        [Key(5)]
        public long LimitLibHeight { get; set; }

        [Key(6)]
        public long LimitDrillSize { get; set; }
    }

    /// <summary>
    /// MessagePackSerializeSchemaExportPcbTemplateBomListOptionV1
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportPcbTemplateBomListOptionV1 : ExportSettingDetailBase {

        [Key(1)]
        public bool IsCountNoMountParts { get; set; }

        [Key(2)]
        public bool IsExportNoMountLibrary { get; set; }

        [Key(3)]
        public bool IsGroupingSameAttribute { get; set; }

        [Key(4)]
        public string SettingPath { get; set; }
    }

    /// <summary>
    /// MessagePackSerializeSchemaExportSchDxfDwgOptionV1
    /// MessagePackSerializeSchemaExportSchDxfDwgObjectV1
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportSchDxfDwgOptionV1 : ExportSettingDetailBase {

        [Key(1)]
        public bool BlockMode { get; set; }

        /// <summary>
        /// Each entry is a nested ISerializeSchema object with its own Version, so entries
        /// serialize independently of this option's keys.
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaExportSchDxfDwgObjectV1[] ObjectList { get; set; }

        [Key(3)]
        public bool RouteCapMode { get; set; }

        /// <summary>
        /// The version, measurement and save-type selections are stored as ints.
        /// </summary>
        [Key(4)]
        public int SelectedDwgVersion { get; set; }

        [Key(5)]
        public int SelectedMeasurementValue { get; set; }

        [Key(6)]
        public int SelectedSaveType { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaExportSchDxfDwgObjectV1 : ISerializeSchema {
        [Key(0)]
        public int Version { get; set; }

        /// <summary>
        /// Kept as raw bytes; this schema does not interpret them.
        /// </summary>
        [Key(1)]
        public byte[] BigIntegerBytes { get; set; }
        [Key(2)]
        public string TypeName { get; set; }
        /// <summary>
        /// Numbering jumps from 2 to 4. The numbers, not the declaration order, decide positions,
        /// so existing keys must never be renumbered.
        /// </summary>
        [Key(4)]
        public string TypeDescription { get; set; }
        [Key(5)]
        public bool IsVisible { get; set; }
        [Key(6)]
        public uint Color { get; set; }
    }

    /// <summary>
    /// MessagePackSerializeSchemaExportSchematicsNetListOptionV2
    /// MessagePackSerializeSchemaExportSchematicsNetListOptionV1
    /// MessagePackSerializeSchemaNetListOptionV1
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportSchematicsNetListOptionV2 : ExportSettingDetailBase {

        [Key(1)]
        public MessagePackSerializeSchemaNetListOptionV1 NetListOption { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaExportSchematicsNetListOptionV1 : ExportSettingDetailBase {
        [Key(1)]
        public string CadType { get; set; }

        [Key(2)]
        public string PartName { get; set; }

        [Key(3)]
        public string ValueName { get; set; }
        /// <summary>
        /// The encoding is stored as an int code page number rather than a name.
        /// </summary>
        [Key(4)]
        public int EncodingCodePage { get; set; }
    }

    /// <summary>
    /// Wrapper option holding one nested BOM setting at key 1; the two classes below share this
    /// shape.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportPcbBomListOptionV1 : ExportSettingDetailBase {

        [Key(1)]
        public MessagePackSerializeSchemaExportPcbBomListSettingV1 BomSetting { get; set; }
    }

    /// <summary>
    /// SchemaExportSchematicsExcelBomOptionV1Converter fills this class, setting Version = 1 and
    /// converting ExcelBomSetting from the DTO.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportSchematicsExcelBomOptionV1 : ExportSettingDetailBase {

        [Key(1)]
        public MessagePackSerializeSchemaExportSchematicsExcelBomSettingV1 ExcelBomSetting { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaExportSchematicsBomListOptionV1 : ExportSettingDetailBase {

        /// <summary>
        /// SchemaExportSchematicsBomListOptionV1Converter fills this from the DTO's BomSetting and
        /// copies attribute headers into an array.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaExportSchematicsBomListSettingV1 BomSetting { get; set; }
    }
}
