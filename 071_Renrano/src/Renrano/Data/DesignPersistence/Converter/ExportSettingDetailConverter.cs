/*
 * Turns a batch-export setting into a versioned MessagePack wrapper for saving, and turns such a
 * wrapper back into a setting when loading. On save, the setting's runtime type picks a matching
 * option DTO and an identifier string. SchemaDtoConverter then turns that DTO into a schema
 * detail, and the result is wrapped with Version 1. On load, SchemaDtoConverter turns the stored
 * detail back into a DTO, and ModelFactory builds the setting model from it. Each stage returns
 * null if it cannot produce a result, so callers must handle null in both directions.
 */
using Debug = Renrano.Utility.Debug;
using Renrano.Utility;

namespace Renrano.Data.DesignPersistence.Converter
{
    /// <summary>
    /// Holds no state, so a fresh instance can be created for each conversion; each call builds its
    /// own SchemaDtoConverter and ModelFactory.
    /// </summary>
    public class ExportSettingDetailConverter
    {
        #region Identifier

        /// <summary>
        /// The save path writes these strings into the Type field of the wrapper, one for each
        /// setting kind. Changing a value changes what newly saved details carry. The load path in
        /// this class does not read Type, but saved data may already hold the old strings.
        /// </summary>
        private const string IDENTIFIER_PCB_GERBER = "ExportGerberOption";
        private const string IDENTIFIER_PCB_PRINT = "ExportPcbPrintOption";
        private const string IDENTIFIER_PCB_ODB = "ExportPcbOdbOption";
        private const string IDENTIFIER_PCB_IPC = "ExportPcbIpcOption";
        private const string IDENTIFIER_PCB_NCDRILL = "ExportPcbNcDrillOption";
        private const string IDENTIFIER_PCB_NCDRILL_CHART_PRINT = "ExportPcbNcDrillChartPrintOption";
        private const string IDENTIFIER_PCB_PARTCOODINATE = "ExportPcbPartCoodinateOption";
        private const string IDENTIFIER_SCHEMATICS_PRINT = "ExportSchematicsPrintOption";
        private const string IDENTIFIER_SCHEMATICS_NET_LIST = "ExportSchematicsNetListOption";
        private const string IDENTIFIER_PCB_NET_LIST = "ExportPcbNetListOption";
        private const string IDENTIFIER_PCB_REVERSE_NET_LIST = "ExportPcbReverseNetListOption";
        private const string IDENTIFIER_PCB_DXF_DWG = "ExportPcbDxfDwg";
        private const string IDENTIFIER_SCH_DXF_DWG = "ExportSchDxfDwg";
        private const string IDENTIFIER_PCB_IDF = "ExportPcbIdf";
        private const string IDENTIFIER_SCHEMATICS_BOM = "ExportSchematicsBomListOption";
        private const string IDENTIFIER_PCB_BOM = "ExportPcbBomListOption";
        private const string IDENTIFIER_SCHEMATICS_EXCEL_BOM = "ExportSchematicsExcelBomOption";
        private const string IDENTIFIER_SCHEMATICS_EXCEL_DIFF = "ExportSchematicsExcelDiffOption";
        private const string IDENTIFIER_PCB_PART_PLACEINFO = "ExportPcbPartPlaceInfoOption";
        private const string IDENTIFIER_PCB_STEP = "ExportPcbStep";
        private const string IDENTIFIER_SCHEMATICS_TEMPLATE_BOM_LIST = "ExportSchematicsTemplateBomList";
        private const string IDENTIFIER_PCB_TEMPLATE_BOM_LIST = "ExportPcbTemplateBomList";
        private const string IDENTIFIER_PCB_RENRANO_DESIGN = "ExportPcbRenranoDesign";

        #endregion Identifier

        /// <summary>
        /// Returns null for a null or unrecognised setting, and for a DTO that does not convert to
        /// an ExportSettingDetailBase. Otherwise it returns a Version 1 wrapper whose Type names
        /// the setting kind. For example, an ExportPcbStepSetting becomes an
        /// ExportPcbStepOptionDto, and its detail is saved with Type "ExportPcbStep".
        /// </summary>
        public Schema.V1.MessagePackSerializeSchemaBatchExportSettingDetail Convert(Interface.IExportSetting item)
        {
            var dto = default(Interface.IDto);
            string schemaKey = null;

            // Type patterns are tested from top to bottom, and the first match wins. If one
            // setting type derives from another, the derived case must stay above the base case,
            // or it would be saved with the base type's DTO and Type string.
            switch (item)
            {
                case ExportPcbGerberSetting _:
                    ExportPcbGerberSetting option1 = (ExportPcbGerberSetting)item;
                    dto = new ExportGerberOptionDto(option1);
                    schemaKey = IDENTIFIER_PCB_GERBER;
                    break;
                case ExportPcbPrintSetting _:
                    ExportPcbPrintSetting option2 = (ExportPcbPrintSetting)item;
                    dto = new ExportPcbPrintOptionDto(option2);
                    schemaKey = IDENTIFIER_PCB_PRINT;
                    break;
                case ExportPcbOdbSetting _:
                    ExportPcbOdbSetting option3 = (ExportPcbOdbSetting)item;
                    dto = new ExportPcbOdbOptionDto(option3);
                    schemaKey = IDENTIFIER_PCB_ODB;
                    break;
                case ExportPcbIPC2581BSetting _:
                    ExportPcbIPC2581BSetting option11 = (ExportPcbIPC2581BSetting)item;
                    dto = new ExportPcbIpcOptionDto(option11);
                    schemaKey = IDENTIFIER_PCB_IPC;
                    break;
                case ExportPcbNcDrillSetting _:
                    ExportPcbNcDrillSetting option4 = (ExportPcbNcDrillSetting)item;
                    dto = new ExportPcbNcDrillOptionDto(option4);
                    schemaKey = IDENTIFIER_PCB_NCDRILL;
                    break;
                case ExportPcbNcDrillChartPrintSetting _:
                    ExportPcbNcDrillChartPrintSetting option5 = (ExportPcbNcDrillChartPrintSetting)item;
                    dto = new ExportPcbNcDrillChartPrintOptionDto(option5);
                    schemaKey = IDENTIFIER_PCB_NCDRILL_CHART_PRINT;
                    break;
                case ExportPcbPartCoordinateSetting _:
                    ExportPcbPartCoordinateSetting option6 = (ExportPcbPartCoordinateSetting)item;
                    dto = new ExportPcbPartCoordinateOptionDto(option6);
                    schemaKey = IDENTIFIER_PCB_PARTCOODINATE;
                    break;
                case ExportSchematicsPrintSetting _:
                    ExportSchematicsPrintSetting option7 = (ExportSchematicsPrintSetting)item;
                    dto = new ExportSchematicsPrintOptionDto(option7);
                    schemaKey = IDENTIFIER_SCHEMATICS_PRINT;
                    break;
                // The reverse net-list case is tested before the plain net-list case. If the
                // reverse setting is a subtype of the net-list setting, this order keeps it from
                // being saved as a plain net list.
                case ExportPcbReverseNetListSetting _:
                    ExportPcbReverseNetListSetting option8 = (ExportPcbReverseNetListSetting)item;
                    dto = new ExportPcbReverseNetListOptionDto(option8);
                    schemaKey = IDENTIFIER_PCB_REVERSE_NET_LIST;
                    break;
                case ExportPcbNetListSetting _:
                    ExportPcbNetListSetting option9 = (ExportPcbNetListSetting)item;
                    dto = new ExportPcbNetListOptionDto(option9);
                    schemaKey = IDENTIFIER_PCB_NET_LIST;
                    break;
                case ExportSchematicsNetListSetting _:
                    ExportSchematicsNetListSetting option10 = (ExportSchematicsNetListSetting)item;
                    dto = new ExportSchematicsNetListOptionDto(option10);
                    schemaKey = IDENTIFIER_SCHEMATICS_NET_LIST;
                    break;
                case ExportPcbDxfDwgSetting _:
                    ExportPcbDxfDwgSetting option12 = (ExportPcbDxfDwgSetting)item;
                    dto = new ExportPcbDxfDwgOptionDto(option12);
                    schemaKey = IDENTIFIER_PCB_DXF_DWG;
                    break;
                case ExportPcbIDFSetting _:
                    ExportPcbIDFSetting option13 = (ExportPcbIDFSetting)item;
                    dto = new ExportPcbIDFOptionDto(option13);
                    schemaKey = IDENTIFIER_PCB_IDF;
                    break;
                case ExportSchematicsBomListSetting _:
                    ExportSchematicsBomListSetting option14 = (ExportSchematicsBomListSetting)item;
                    dto = new ExportSchematicsBomListOptionDto(option14);
                    schemaKey = IDENTIFIER_SCHEMATICS_BOM;
                    break;
                case ExportPcbBomListSetting _:
                    ExportPcbBomListSetting option15 = (ExportPcbBomListSetting)item;
                    dto = new ExportPcbBomListOptionDto(option15);
                    schemaKey = IDENTIFIER_PCB_BOM;
                    break;
                case ExportSchematicsExcelBomSetting _:
                    ExportSchematicsExcelBomSetting option16 = (ExportSchematicsExcelBomSetting)item;
                    dto = new ExportSchematicsExcelBomOptionDto(option16);
                    schemaKey = IDENTIFIER_SCHEMATICS_EXCEL_BOM;
                    break;
                case ExportPcbPartPlaceInfoSetting _:
                    ExportPcbPartPlaceInfoSetting option17 = (ExportPcbPartPlaceInfoSetting)item;
                    dto = new ExportPcbPartPlaceInfoOptionDto(option17);
                    schemaKey = IDENTIFIER_PCB_PART_PLACEINFO;
                    break;
                case ExportPcbStepSetting _:
                    ExportPcbStepSetting option18 = (ExportPcbStepSetting)item;
                    dto = new ExportPcbStepOptionDto(option18);
                    schemaKey = IDENTIFIER_PCB_STEP;
                    break;
                case ExportSchematicsTemplateBomListSetting _:
                    ExportSchematicsTemplateBomListSetting option19 = (ExportSchematicsTemplateBomListSetting)item;
                    dto = new ExportSchematicsTemplateBomListOptionDto(option19);
                    schemaKey = IDENTIFIER_SCHEMATICS_TEMPLATE_BOM_LIST;
                    break;
                case ExportPcbTemplateBomListSetting _:
                    ExportPcbTemplateBomListSetting option20 = (ExportPcbTemplateBomListSetting)item;
                    dto = new ExportPcbTemplateBomListOptionDto(option20);
                    schemaKey = IDENTIFIER_PCB_TEMPLATE_BOM_LIST;
                    break;
                case ExportSchDxfDwgSetting _:
                    ExportSchDxfDwgSetting option21 = (ExportSchDxfDwgSetting)item;
                    dto = new ExportSchDxfDwgOptionDto(option21);
                    schemaKey = IDENTIFIER_SCH_DXF_DWG;
                    break;
                case ExportPcbRenranoDesignSetting _:
                    ExportPcbRenranoDesignSetting option22 = (ExportPcbRenranoDesignSetting)item;
                    dto = new ExportPcbRenranoDesignOptionDto(option22);
                    schemaKey = IDENTIFIER_PCB_RENRANO_DESIGN;
                    break;
                case ExportSchematicsExcelDiffSetting _:
                    ExportSchematicsExcelDiffSetting option23 = (ExportSchematicsExcelDiffSetting)item;
                    dto = new ExportSchematicsExcelDiffOptionDto(option23);
                    schemaKey = IDENTIFIER_SCHEMATICS_EXCEL_DIFF;
                    break;
                // A null item matches none of the type patterns, so it reaches this branch just as
                // an unlisted setting type does.
                default:
                    return null;
            }

            if (dto == null)
            {
                return null;
            }

            // The generic converter returns a general schema object. The 'as' cast yields null
            // when that object is missing or is not an export-setting detail, and that case is
            // flagged through Debug.Setting.Break before null is returned.
            Schema.V1.ExportSettingDetailBase detail = new SchemaDtoConverter().Convert(dto) as Schema.V1.ExportSettingDetailBase;
            if (!(detail != null))
            {
                Debug.Setting.Break(); return null;
            }

            // The wrapper carries three things: its own schema version, the identifier chosen in
            // the switch, and the converted detail.
            return new Schema.V1.MessagePackSerializeSchemaBatchExportSettingDetail()
            {
                Version = 1,
                Type = schemaKey,
                Detail = detail
            };
        }

        /// <summary>
        /// Rebuilds a setting from a stored wrapper. The concrete type comes from the detail object
        /// itself through SchemaDtoConverter and ModelFactory, not from the Type string, so a
        /// wrapper with an unexpected Type still loads as long as its Detail converts. The result
        /// is null when the item, its detail or its DTO is missing.
        /// </summary>
        public Interface.IExportSetting Convert(Schema.V1.MessagePackSerializeSchemaBatchExportSettingDetail item)
        {
            if (item == null) { return null; }

            // A wrapper with no detail is treated as corrupt data rather than as an empty setting,
            // so it is flagged before null is returned.
            if (!(item.Detail != null)) { Debug.Setting.Break(); return null; }

            Interface.IDto dto = new SchemaDtoConverter().Convert(item.Detail);
            if (dto == null) { return null; }

            // The 'as' cast returns null if the factory builds a model that is not an export
            // setting.
            return new ModelFactory().Create(dto) as Interface.IExportSetting;
        }
    }
}
