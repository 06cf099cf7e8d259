/*
 * Gives each serialized schema a fixed Int32 number, grouped in hex bands: legacy file schemas,
 * MPack setting and entity schemas, export and import settings, and two further setting ranges.
 * SerializeStrategyType lists the ways of serializing.
 */
using System;

namespace Renrano.Data.Interface
{
    /// <summary>
    /// 新バージョンのデシリアライズに使用します。
    /// </summary>
    public enum SchemaType : Int32
    {
        /// <summary>
        /// Zero is the default value of the enum, so an unset SchemaType reads as Invalid.
        /// </summary>
        Invalid = 0,

        /// <summary>
        /// Legacy schemas take the low values 0x1 to 0x7, and the numbers 0x8 to 0x15 are not
        /// assigned.
        /// </summary>
        LegacySchemaSchematciFiles = 0x1,
        LegacySchemaPcbFile = 0x2,
        LegacySchemaPanelFile = 0x3,
        LegacySchemaSettingsFile = 0x4,
        LegacySchemaProjectFile = 0x5,
        LegacySchemaPcbSnapImageFile = 0x6,
        LegacySchemaSettingRefPcbSnap = 0x7,


        /// <summary>
        /// Every member has an explicit value, so adding a member anywhere leaves all other numbers
        /// unchanged; this group runs from 0x16 to 0x1C, that is, 22 to 28.
        /// </summary>
        MPackBatchExportSetting = 0x16,
        MPackBatchExportDirectories = 0x17,
        MPackBatchExportSettingCollect = 0x18,
        MPackLayerStack = 0x19,
        MPackFrameAttributes = 0x1A,
        MPackExportLayers = 0x1B,
        MPackDRCClearance = 0x1C,

        // Exportの設定は0x1nnn
        MPackExportSettingGerber = 0x1000,
        MPackExportSettingPcbPrint = 0x1001,
        MPackExportSettingPcbOdb = 0x1002,
        MPackExportSettingPcbIpc = 0x1003,
        MPackExportSettingPcbNcDrill = 0x1004,
        MPackExportSettingPcbPartCoord = 0x1005,
        MPackExportSettingPcbNetList = 0x1006,
        MPackExportSettingPcbRevNet = 0x1007,
        MPackExportSettingPcbPartPlace = 0x1008,
        MPackExportSettingPcbBom = 0x1009,
        MPackExportSettingPcbTempBomAsc = 0x100A,
        MPackExportSettingPcbDxfDwg = 0x100B,
        MPackExportSettingPcbDsn = 0x100C,
        MPackExportSettingPcbIdf = 0x100D,
        MPackExportSettingPcbStep = 0x100E,
        MPackExportSettingPcbNcDrillChartPrint = 0x100F,
        MPackExportSettingPcbRenranoDesign = 0x1010,

        /// <summary>
        /// Schematic exports start at 0x1100 (4352), above the PCB band that runs from 0x1000 to
        /// 0x1010 (4096 to 4112).
        /// </summary>
        MPackExportSettingSchNetList = 0x1100,
        MPackExportSettingSchBom = 0x1101,
        MPackExportSettingSchTempBomAsc = 0x1102,
        MPackExportSettingSchPrint = 0x1103,
        MPackExportSettingSchIdf = 0x1104,
        MPackExportSettingSchExcelBom = 0x1105,
        MPackExportSettingSchDxfDwg = 0x1106,
        MPackExportSettingSchExcelDiff = 0x1107,
        MPackExportSettingSchLTspiceNetList = 0x1108,

        /// <summary>
        /// Import settings use 0x2000 for PCB and 0x2100 for schematic, which matches the layout of
        /// the export bands.
        /// </summary>
        MPackImportSettingPcbDxfDwg = 0x2000,
        MPackImportSettingSchDxfDwg = 0x2100,

        /// <summary>
        /// The underscores are only digit separators: 0x1_0001 is 0x10001, or 65537.
        /// </summary>
        MPackForceCpmPeek = 0x1_0001,
        MPackForceCpmSettingFile = 0x1_0002,
        MPackForceCpmCadFiles = 0x1_0003,
        MPackForceCpmCadFilesQueries = 0x1_0004,

        MPackSettingRevisionHistory = 0x1_0011,
        MPackSettingBoardInfo = 0x1_0012,
        MPackSettingKeywordAttrMapping = 0x1_0013,
        MPackSettingPcbImageSnap = 0x1_0014,
        MPackSettingAttributeMapping = 0x1_0015,
        MPackSettingOblCadConnector = 0x1_0016,
        MPackSettingReloadLibrary = 0x1_0017,
        MPackSettingLinkLibrary = 0x1_0018,
        MPackSettingReloadFootprint = 0x1_0019,
        MPackSettingLinkFootPrint = 0x1_001A,
        MPackSettingSchematicSheetProperty = 0x1_001B,

        /// <summary>
        /// This band starts at 0x2_0001, which is 131073.
        /// </summary>
        MPackForceCcmCommonSetting = 0x2_0001,
        MPackForceCcmSettingFile = 0x2_0002,

        /// <summary>
        /// Entity schemas start at 0x10_0001, which is 1048577, and run to 0x10_000A.
        /// </summary>
        MPackClonableEntity = 0x10_0001,
        MPackPcbClonableEntity = 0x10_0002,
        MPackProjectBone = 0x10_0003,
        MPackProjectNode = 0x10_0004,
        MPackLibrary = 0x10_0005,
        MPackSymbol = 0x10_0006,
        MPackDataSymbol = 0x10_0007,
        MPackFootPrint = 0x10_0008,
        MPackIOFootPrint = 0x10_0009,
        MPackIPCFootPrint = 0x10_000A,
    }

    /// <summary>
    /// These members have no explicit values, so they are 0 to 3 in order, and inserting one
    /// renumbers every member after it.
    /// </summary>
    public enum SerializeStrategyType
    {
        LegacyIdentifierFile,
        LegacyProjectFile,
        LegacyZipStream,
        MessagePack,
    }
}
