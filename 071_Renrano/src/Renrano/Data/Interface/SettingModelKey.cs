/*
 * Names the setting models, which are numbered implicitly from 0 to 15, plus three aliases; it
 * also lists the three setting scopes.
 */
namespace Renrano.Data.Interface
{
    public enum SettingModelKey
    {
        SettingModelBatchSetting,
        SettingModelRevisionHistory,
        SettingModelBoardInfo,
        SettingModelKeywordAttributeMapping,
        SettingModelLayerStackModel,
        SettingModelExportLayersModel,
        SettingModelPcbImageSnap,
        SettingModelPcbImageRefPcb,
        SettingModelFrameAttributes,
        SettingModelDRCClearance,
        SettingModelOblCadConnector,
        SettingModelReloadLibrary,
        SettingModelLinkLibrary,
        SettingModelReloadFootprint,
        SettingModelLinkFootPrint,
        SettingModelSchematicSheetProperty,
        // Names the PCB image update dialog of 089 uses (another generation).
        SnapModel = SettingModelPcbImageRefPcb,
        /// <summary>
        /// Each alias shares the value of the member it names, so SnapImageModel equals
        /// SettingModelPcbImageSnap, and Enum.ToString may print either name for that value.
        /// </summary>
        SnapImageModel = SettingModelPcbImageSnap,
        ExportLayer = SettingModelExportLayersModel,
    }

    public enum SettingScope
    {
        SCH,
        PCB,
        Project,
    }
}
