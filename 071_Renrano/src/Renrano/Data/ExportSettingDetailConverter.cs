/*
 * Converts export settings in both directions between setting objects and a batch detail envelope
 * that holds a Type identifier string, a Version number and a schema Detail object. Encoding tests
 * the setting's runtime class, copies it into the matching DTO, turns the DTO into a schema object
 * through a per-kind schema converter, and wraps that schema with the kind's identifier constant.
 * Decoding runs the same chain in reverse: it picks the kind from the Type string, checks that
 * Detail is the schema class that kind expects, converts it to a DTO and has ModelFactory build
 * the setting. The identifier constants are the only link between the two directions, so the
 * string each encode branch writes must equal the string its decode case reads. Neither direction
 * throws for input it cannot map; both return null.
 */
using Renrano.Data.Interface;
using Renrano.Utility;
using System;
using System.Text;

namespace Renrano.Data
{
    /// <summary>
    /// 出力設定詳細コンバーター
    /// </summary>
    public class ExportSettingDetailConverter
    {
        #region 識別子

        /// <summary>
        /// ガーバー出力設定識別子
        /// </summary>
        private const string IDENTIFIER_PCB_GERBER = "ExportGerberOption";

        /// <summary>
        /// PCB印刷出力設定識別子
        /// </summary>
        private const string IDENTIFIER_PCB_PRINT = "ExportPcbPrintOption";

        /// <summary>
        /// ODB++出力設定識別子
        /// </summary>
        private const string IDENTIFIER_PCB_ODB = "ExportPcbOdbOption";

        /// <summary>
        /// IPC-2581A出力設定識別子
        /// </summary>
        private const string IDENTIFIER_PCB_IPC = "ExportPcbIpcOption";

        /// <summary>
        /// NCドリル出力設定識別子
        /// </summary>
        private const string IDENTIFIER_PCB_NCDRILL = "ExportPcbNcDrillOption";

        /// <summary>
        /// NCドリル図印刷出力設定識別子
        /// </summary>
        private const string IDENTIFIER_PCB_NCDRILL_CHART_PRINT = "ExportPcbNcDrillChartPrintOption";

        /// <summary>
        /// PCB部品座標出力設定識別子
        /// </summary>
        private const string IDENTIFIER_PCB_PARTCOODINATE = "ExportPcbPartCoodinateOption";

        /// <summary>
        /// 回路図印刷出力設定識別子
        /// </summary>
        private const string IDENTIFIER_SCHEMATICS_PRINT = "ExportSchematicsPrintOption";

        /// <summary>
        /// 回路図ネットリスト出力設定識別子
        /// </summary>
        private const string IDENTIFIER_SCHEMATICS_NET_LIST = "ExportSchematicsNetListOption";

        /// <summary>
        /// PCBネットリスト出力設定識別子
        /// </summary>
        private const string IDENTIFIER_PCB_NET_LIST = "ExportPcbNetListOption";

        /// <summary>
        /// PCB逆アノテートネットリスト出力設定識別子
        /// </summary>
        private const string IDENTIFIER_PCB_REVERSE_NET_LIST = "ExportPcbReverseNetListOption";

        /// <summary>
        /// PCB DXF/DWG出力設定識別子
        /// </summary>
        private const string IDENTIFIER_PCB_DXF_DWG = "ExportPcbDxfDwg";

        /// <summary>
        /// 回路図DXF/DWG出力設定識別子
        /// </summary>
        private const string IDENTIFIER_SCH_DXF_DWG = "ExportSchDxfDwg";

        /// <summary>
        /// PCB IDF出力設定識別子
        /// </summary>
        private const string IDENTIFIER_PCB_IDF = "ExportPcbIdf";

        /// <summary>
        /// 回路図BOMリスト出力設定識別子
        /// </summary>
        private const string IDENTIFIER_SCHEMATICS_BOM = "ExportSchematicsBomListOption";

        /// <summary>
        /// PCBBOMリスト出力設定識別子
        /// </summary>
        private const string IDENTIFIER_PCB_BOM = "ExportPcbBomListOption";

        /// <summary>
        /// EXCELBOMリスト出力設定識別子
        /// </summary>
        private const string IDENTIFIER_SCHEMATICS_EXCEL_BOM = "ExportSchematicsExcelBomOption";

        /// <summary>
        /// PCB配置情報リスト出力設定識別子
        /// </summary>
        private const string IDENTIFIER_PCB_PART_PLACEINFO = "ExportPcbPartPlaceInfoOption";

        /// <summary>
        /// PCB STEP出力設定識別子
        /// </summary>
        private const string IDENTIFIER_PCB_STEP = "ExportPcbStep";

        /// <summary>
        /// 回路図テンプレートBOMリスト出力設定識別子
        /// </summary>
        private const string IDENTIFIER_SCHEMATICS_TEMPLATE_BOM_LIST = "ExportSchematicsTemplateBomList";

        /// <summary>
        /// PCBテンプレートBOMリスト出力設定識別子
        /// </summary>
        private const string IDENTIFIER_PCB_TEMPLATE_BOM_LIST = "ExportPcbTemplateBomList";

        /// <summary>
        /// Renrano設計出力設定識別子
        /// </summary>
        private const string IDENTIFIER_PCB_RENRANO_DESIGN = "ExportPcbRenranoDesign";

        #endregion

        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="item">変換したいアイテム</param>
        /// <returns></returns>
        public MessagePackSerializeSchemaBatchExportSettingDetailV1 Convert(IExportSetting item)
        {
            //種類で分ける
            if(item is ExportPcbGerberSetting exportPcbGerberSetting)
            {
                // Convert(IExportSetting) tests item against each concrete setting class in this
                // fixed order and returns from the first match. A null item fails every `is` test,
                // as does a class with no branch, so both reach the final return null. Because
                // `is` also matches subclasses, if one of these setting classes derived from
                // another, the derived one would have to be tested first or it would be encoded
                // under the base kind's identifier. Every branch takes the same three steps:
                // setting to DTO, DTO to schema, schema into the envelope.
                ExportGerberOptionDto exportPcbGerberOptionDto = new ExportGerberOptionDto(exportPcbGerberSetting);
                // Each branch creates a fresh converter, and this class has no instance fields
                // besides its constants, so no state is carried from one Convert call to the next
                // and instances can be created freely.
                var converter = new SchemaExportGerberOptionV1Converter();
                // The Gerber kind uses only the V1 schema converter here and in its decode case,
                // matching the Version of 1 written below.
                MessagePackSerializeSchemaExportPcbGerberOptionV1 exportPcbGerberOptionSchema = converter.Convert(exportPcbGerberOptionDto);

                // Type is the value the decoding Convert switches on, and Detail is what that case
                // casts back to a schema class; Version is set here, but the decoding method in
                // this class never reads it.
                return new MessagePackSerializeSchemaBatchExportSettingDetailV1()
                {
                    Version = 1,
                    Type = ExportSettingDetailConverter.IDENTIFIER_PCB_GERBER,
                    Detail = exportPcbGerberOptionSchema
                };
            }
            else if (item is ExportPcbPrintSetting exportPcbPrintSetting)
            {
                // PCB print is the only kind encoded with Version 2; its decode case accepts both
                // a V1 and a V2 print schema, so either can arrive under this identifier.
                ExportPcbPrintOptionDto exportPcbPrintOptionDto = new ExportPcbPrintOptionDto(exportPcbPrintSetting);
                var converter = new SchemaExportPcbPrintOptionV2Converter();
                // Both the V1 and V2 print schema converters yield the same
                // ExportPcbPrintOptionDto type, which lets the decode side pass either version to
                // a single ModelFactory call.
                MessagePackSerializeSchemaExportPcbPrintOptionV2 exportPcbPrintOptionSchema = converter.Convert(exportPcbPrintOptionDto);

                // For a print setting this produces Type ExportPcbPrintOption, Version 2 and a
                // Detail of class MessagePackSerializeSchemaExportPcbPrintOptionV2, the pairing
                // the V2 branch of the decode case matches.
                return new MessagePackSerializeSchemaBatchExportSettingDetailV1()
                {
                    Version = 2,
                    Type = ExportSettingDetailConverter.IDENTIFIER_PCB_PRINT,
                    Detail = exportPcbPrintOptionSchema
                };
            }
            else if (item is ExportPcbOdbSetting exportPcbOdbOptionSetting)
            {
                // The ODB++ setting is matched by ExportPcbOdbSetting and copied into
                // ExportPcbOdbOptionDto; this class uses only the V1 converter for this kind in
                // both directions.
                ExportPcbOdbOptionDto exportPcbOdbOptionDto = new ExportPcbOdbOptionDto(exportPcbOdbOptionSetting);
                var converter = new SchemaExportPcbOdbOptionV1Converter();
                MessagePackSerializeSchemaExportPcbOdbOptionV1 exportPcbOdbOptionSchema = converter.Convert(exportPcbOdbOptionDto);

                // The decode case for IDENTIFIER_PCB_ODB casts Detail to the V1 ODB schema class,
                // so the schema stored here must stay that class for the round trip to work.
                return new MessagePackSerializeSchemaBatchExportSettingDetailV1()
                {
                    Version = 1,
                    Type = ExportSettingDetailConverter.IDENTIFIER_PCB_ODB,
                    Detail = exportPcbOdbOptionSchema
                };
            }
            else if (item is ExportPcbIPC2581BSetting exportPcbIPC2581BOptionSetting)
            {
                // The setting class carries the IPC2581B name while the DTO, converter and
                // identifier use the Ipc name; only the identifier value ExportPcbIpcOption ties
                // this branch to its decode case.
                ExportPcbIpcOptionDto exportPcbIPC2581BOptionDto = new ExportPcbIpcOptionDto(exportPcbIPC2581BOptionSetting);
                var converter = new SchemaExportPcbIpcOptionV1Converter();
                MessagePackSerializeSchemaExportPcbIpcOptionV1 exportPcbIPC2581BOptionSchema = converter.Convert(exportPcbIPC2581BOptionDto);

                // Version 1 and the V1 IPC schema match the single schema class the IPC decode
                // case accepts.
                return new MessagePackSerializeSchemaBatchExportSettingDetailV1()
                {
                    Version = 1,
                    Type = ExportSettingDetailConverter.IDENTIFIER_PCB_IPC,
                    Detail = exportPcbIPC2581BOptionSchema
                };
            }
            else if (item is ExportPcbNcDrillSetting exportPcbNcDrillOptionSetting)
            {
                // NC drill and NC drill chart print are separate setting classes, each with its
                // own `is` test, DTO, converter and identifier, and they decode through separate
                // cases.
                ExportPcbNcDrillOptionDto exportPcbNcDrillOptionDto = new ExportPcbNcDrillOptionDto(exportPcbNcDrillOptionSetting);
                var converter = new SchemaExportPcbNcDrillOptionV1Converter();
                MessagePackSerializeSchemaExportPcbNcDrillOptionV1 exportPcbNcDrillOptionSchema = converter.Convert(exportPcbNcDrillOptionDto);

                return new MessagePackSerializeSchemaBatchExportSettingDetailV1()
                {
                    Version = 1,
                    Type = ExportSettingDetailConverter.IDENTIFIER_PCB_NCDRILL,
                    Detail = exportPcbNcDrillOptionSchema
                };
            }
            else if (item is ExportPcbNcDrillChartPrintSetting exportPcbNcDrillChartPrintOptionSetting)
            {
                // The chart print DTO is built from the chart print setting, not the plain NC
                // drill one, so the two kinds never share a schema class.
                ExportPcbNcDrillChartPrintOptionDto exportPcbNcDrillChartPrintOptionDto = new ExportPcbNcDrillChartPrintOptionDto(exportPcbNcDrillChartPrintOptionSetting);
                var converter = new SchemaExportPcbNcDrillChartPrintOptionV1Converter();
                MessagePackSerializeSchemaExportPcbNcDrillChartPrintOptionV1 exportPcbNcDrillOptionSchema = converter.Convert(exportPcbNcDrillChartPrintOptionDto);

                // The chart print schema goes out under IDENTIFIER_PCB_NCDRILL_CHART_PRINT; its
                // decode case expects
                // MessagePackSerializeSchemaExportPcbNcDrillChartPrintOptionV1.
                return new MessagePackSerializeSchemaBatchExportSettingDetailV1()
                {
                    Version = 1,
                    Type = ExportSettingDetailConverter.IDENTIFIER_PCB_NCDRILL_CHART_PRINT,
                    Detail = exportPcbNcDrillOptionSchema
                };
            }
            else if (item is ExportPcbPartCoordinateSetting exportPcbPartCoordinateSetting)
            {
                // Part coordinate settings go out as a V1 schema; the decode case for this kind
                // accepts only that one class.
                ExportPcbPartCoordinateOptionDto exportPcbPartCoordinateOptionDto = new ExportPcbPartCoordinateOptionDto(exportPcbPartCoordinateSetting);
                var converter = new SchemaExportPcbPartCoordinateOptionV1Converter();
                MessagePackSerializeSchemaExportPcbPartCoordinateOptionV1 exportPcbPartCoordinateOptionSchema = converter.Convert(exportPcbPartCoordinateOptionDto);

                // The Type written is the value of IDENTIFIER_PCB_PARTCOODINATE; the decode switch
                // matches it by exact, case-sensitive comparison, so the value must stay exactly
                // as written.
                return new MessagePackSerializeSchemaBatchExportSettingDetailV1()
                {
                    Version = 1,
                    Type = ExportSettingDetailConverter.IDENTIFIER_PCB_PARTCOODINATE,
                    Detail = exportPcbPartCoordinateOptionSchema
                };
            }
            else if (item is ExportSchematicsPrintSetting exportSchPrintSetting)
            {
                // Schematics print is encoded with a V1 schema and Version 1, unlike PCB print,
                // which uses V2 and Version 2.
                ExportSchematicsPrintOptionDto exportSchPrintOptionDto = new ExportSchematicsPrintOptionDto(exportSchPrintSetting);
                var converter = new SchemaExportSchematicsPrintOptionV1Converter();
                MessagePackSerializeSchemaExportSchematicsPrintOptionV1 exportSchPrintOptionSchema = converter.Convert(exportSchPrintOptionDto);

                // The decode case for IDENTIFIER_SCHEMATICS_PRINT accepts only the V1 schematics
                // print schema stored here.
                return new MessagePackSerializeSchemaBatchExportSettingDetailV1()
                {
                    Version = 1,
                    Type = ExportSettingDetailConverter.IDENTIFIER_SCHEMATICS_PRINT,
                    Detail = exportSchPrintOptionSchema
                };
            }
            else if (item is ExportPcbReverseNetListSetting exportPcbReverseNetListSetting)
            {
                // The reverse net list is tested before the plain PCB net list; if its setting
                // class derived from ExportPcbNetListSetting, this order is what would keep it
                // under its own identifier.
                ExportPcbReverseNetListOptionDto exportPcbReverseNetListOptionDto = new ExportPcbReverseNetListOptionDto(exportPcbReverseNetListSetting);
                // Encoding uses the V2 reverse net list converter, so Detail holds a V2 schema
                // while Version below is 1; the decode case chooses its converter by the runtime
                // class of Detail, not by Version.
                var converter = new SchemaExportPcbReverseNetListOptionV2Converter();
                MessagePackSerializeSchemaExportPcbReverseNetListOptionV2 exportPcbReverseNetListOptionSchema = converter.Convert(exportPcbReverseNetListOptionDto);

                // The identifier ExportPcbReverseNetListOption differs from the plain net list's
                // ExportPcbNetListOption, so the two kinds land in separate decode cases.
                return new MessagePackSerializeSchemaBatchExportSettingDetailV1()
                {
                    Version = 1,
                    Type = ExportSettingDetailConverter.IDENTIFIER_PCB_REVERSE_NET_LIST,
                    Detail = exportPcbReverseNetListOptionSchema
                };
            }
            else if (item is ExportPcbNetListSetting exportPcbNetListSetting)
            {
                // The PCB net list setting becomes ExportPcbNetListOptionDto, the same DTO type
                // that both its V1 and V2 decode converters produce.
                ExportPcbNetListOptionDto exportPcbNetListOptionDto = new ExportPcbNetListOptionDto(exportPcbNetListSetting);
                // The V2 converter is used when encoding; the decode case for this kind accepts
                // both V1 and V2 schemas.
                var converter = new SchemaExportPcbNetListOptionV2Converter();
                MessagePackSerializeSchemaExportPcbNetListOptionV2 exportPcbNetListOptionSchema = converter.Convert(exportPcbNetListOptionDto);

                // As with the reverse net list, Detail is a V2 schema while Version is 1.
                return new MessagePackSerializeSchemaBatchExportSettingDetailV1()
                {
                    Version = 1,
                    Type = ExportSettingDetailConverter.IDENTIFIER_PCB_NET_LIST,
                    Detail = exportPcbNetListOptionSchema
                };
            }
            else if (item is ExportSchematicsNetListSetting exportSchNetListSetting)
            {
                // Schematics net list settings follow the same pattern as the PCB net lists:
                // encoded through V2, decodable from V1 or V2.
                ExportSchematicsNetListOptionDto exportSchNetListOptionDto = new ExportSchematicsNetListOptionDto(exportSchNetListSetting);
                // Only the V2 schematics net list converter is used when encoding; the V1
                // converter appears only in the decode case.
                var converter = new SchemaExportSchematicsNetListOptionV2Converter();
                MessagePackSerializeSchemaExportSchematicsNetListOptionV2 exportSchNetListOptionSchema = converter.Convert(exportSchNetListOptionDto);

                // The decode case for IDENTIFIER_SCHEMATICS_NET_LIST tests for the V1 class first,
                // then V2, so the V2 schema stored here is taken by its second branch.
                return new MessagePackSerializeSchemaBatchExportSettingDetailV1()
                {
                    Version = 1,
                    Type = ExportSettingDetailConverter.IDENTIFIER_SCHEMATICS_NET_LIST,
                    Detail = exportSchNetListOptionSchema
                };
            }
            else if (item is ExportPcbDxfDwgSetting exportPcbDxfDwgSetting)
            {
                // PCB and schematics DXF/DWG are separate setting classes with separate
                // identifiers, ExportPcbDxfDwg and ExportSchDxfDwg, so each decodes through its
                // own case.
                ExportPcbDxfDwgOptionDto exportPcbDxfDwgOptionDto = new ExportPcbDxfDwgOptionDto(exportPcbDxfDwgSetting);
                var converter = new SchemaExportPcbDxfDwgOptionV1Converter();
                MessagePackSerializeSchemaExportPcbDxfDwgOptionV1 exportPcbDxfDwgOptionSchema = converter.Convert(exportPcbDxfDwgOptionDto);

                // The decode case for this kind accepts only
                // MessagePackSerializeSchemaExportPcbDxfDwgOptionV1, the class stored here.
                return new MessagePackSerializeSchemaBatchExportSettingDetailV1()
                {
                    Version = 1,
                    Type = ExportSettingDetailConverter.IDENTIFIER_PCB_DXF_DWG,
                    Detail = exportPcbDxfDwgOptionSchema
                };
            }
            else if (item is ExportPcbIDFSetting exportPcbIDFSetting)
            {
                // IDF settings go out as a V1 schema under ExportPcbIdf; the decode case accepts
                // only that class.
                ExportPcbIDFOptionDto exportPcbIDFOptionDto = new ExportPcbIDFOptionDto(exportPcbIDFSetting);
                var converter = new SchemaExportPcbIDFOptionV1Converter();
                MessagePackSerializeSchemaExportPcbIDFOptionV1 exportPcbIDFOptionSchema = converter.Convert(exportPcbIDFOptionDto);

                return new MessagePackSerializeSchemaBatchExportSettingDetailV1()
                {
                    Version = 1,
                    Type = ExportSettingDetailConverter.IDENTIFIER_PCB_IDF,
                    Detail = exportPcbIDFOptionSchema
                };
            }
            else if (item is ExportSchematicsBomListSetting exportSchematicsBomListSetting)
            {
                // The schematics BOM list and the PCB BOM list have separate DTOs, converters and
                // identifiers.
                ExportSchematicsBomListOptionDto exportSchematicsBomListOptionDto = new ExportSchematicsBomListOptionDto(exportSchematicsBomListSetting);
                var converter = new SchemaExportSchematicsBomListOptionV1Converter();
                MessagePackSerializeSchemaExportSchematicsBomListOptionV1 exportSchematicsBomListOptionSchema = converter.Convert(exportSchematicsBomListOptionDto);

                return new MessagePackSerializeSchemaBatchExportSettingDetailV1()
                {
                    Version = 1,
                    Type = ExportSettingDetailConverter.IDENTIFIER_SCHEMATICS_BOM,
                    Detail = exportSchematicsBomListOptionSchema
                };
            }
            else if (item is ExportPcbBomListSetting exportPcbBomListSetting)
            {
                // The PCB BOM list is encoded as a V1 schema under ExportPcbBomListOption.
                ExportPcbBomListOptionDto exportPcbBomListOptionDto = new ExportPcbBomListOptionDto(exportPcbBomListSetting);
                var converter = new SchemaExportPcbBomListOptionV1Converter();
                MessagePackSerializeSchemaExportPcbBomListOptionV1 exportPcbBomListOptionSchema = converter.Convert(exportPcbBomListOptionDto);

                return new MessagePackSerializeSchemaBatchExportSettingDetailV1()
                {
                    Version = 1,
                    Type = ExportSettingDetailConverter.IDENTIFIER_PCB_BOM,
                    Detail = exportPcbBomListOptionSchema
                };
            }
            else if (item is ExportSchematicsExcelBomSetting exportSchematicsExcelBomSetting)
            {
                // The Excel BOM kind is matched by ExportSchematicsExcelBomSetting and stored
                // under ExportSchematicsExcelBomOption, separate from the plain schematics BOM
                // list.
                ExportSchematicsExcelBomOptionDto exportSchematicsExcelBomOptionDto = new ExportSchematicsExcelBomOptionDto(exportSchematicsExcelBomSetting);
                var converter = new SchemaExportSchematicsExcelBomOptionV1Converter();
                MessagePackSerializeSchemaExportSchematicsExcelBomOptionV1 exportSchematicsExcelBomOptionSchema = converter.Convert(exportSchematicsExcelBomOptionDto);

                return new MessagePackSerializeSchemaBatchExportSettingDetailV1()
                {
                    Version = 1,
                    Type = ExportSettingDetailConverter.IDENTIFIER_SCHEMATICS_EXCEL_BOM,
                    Detail = exportSchematicsExcelBomOptionSchema
                };
            }
            else if (item is ExportPcbPartPlaceInfoSetting exportPcbPartPlaceInfoSetting)
            {
                // Part place info is tested here before STEP, while in the decode switch its case
                // comes after STEP; the order of switch cases has no effect, but the order of
                // these `is` tests can.
                ExportPcbPartPlaceInfoOptionDto exportPcbPartPlaceInfoOptionDto = new ExportPcbPartPlaceInfoOptionDto(exportPcbPartPlaceInfoSetting);
                var converter = new SchemaExportPcbPartPlaceInfoOptionV1Converter();
                MessagePackSerializeSchemaExportPcbPartPlaceInfoOptionV1 exportPcbPartPlaceInfoOptionSchema = converter.Convert(exportPcbPartPlaceInfoOptionDto);

                return new MessagePackSerializeSchemaBatchExportSettingDetailV1()
                {
                    Version = 1,
                    Type = ExportSettingDetailConverter.IDENTIFIER_PCB_PART_PLACEINFO,
                    Detail = exportPcbPartPlaceInfoOptionSchema
                };
            }
            else if (item is ExportPcbStepSetting exportPcbStepSetting)
            {
                // STEP settings go out as a V1 schema under ExportPcbStep.
                ExportPcbStepOptionDto exportPcbStepOptionDto = new ExportPcbStepOptionDto(exportPcbStepSetting);
                var converter = new SchemaExportPcbStepOptionV1Converter();
                MessagePackSerializeSchemaExportPcbStepOptionV1 exportPcbStepOptionSchema = converter.Convert(exportPcbStepOptionDto);

                return new MessagePackSerializeSchemaBatchExportSettingDetailV1()
                {
                    Version = 1,
                    Type = ExportSettingDetailConverter.IDENTIFIER_PCB_STEP,
                    Detail = exportPcbStepOptionSchema
                };
            }
            else if (item is ExportSchematicsTemplateBomListSetting exportSchematicsTemplateBomListSetting)
            {
                // Template BOM lists for schematics and for PCB are separate kinds, each with its
                // own V1 converter and identifier.
                ExportSchematicsTemplateBomListOptionDto exportSchematicsTemplateBomListOptionDto = new ExportSchematicsTemplateBomListOptionDto(exportSchematicsTemplateBomListSetting);
                var converter = new SchemaExportSchematicsTemplateBomListOptionV1Converter();
                MessagePackSerializeSchemaExportSchematicsTemplateBomListOptionV1 exportSchematicsTemplateBomListOptionSchema = converter.Convert(exportSchematicsTemplateBomListOptionDto);

                return new MessagePackSerializeSchemaBatchExportSettingDetailV1()
                {
                    Version = 1,
                    Type = ExportSettingDetailConverter.IDENTIFIER_SCHEMATICS_TEMPLATE_BOM_LIST,
                    Detail = exportSchematicsTemplateBomListOptionSchema
                };
            }
            else if (item is ExportPcbTemplateBomListSetting exportPcbTemplateBomListSetting)
            {
                // The PCB template BOM list is stored under ExportPcbTemplateBomList and decoded
                // by the matching case.
                ExportPcbTemplateBomListOptionDto exportPcbTemplateBomListOptionDto = new ExportPcbTemplateBomListOptionDto(exportPcbTemplateBomListSetting);
                var converter = new SchemaExportPcbTemplateBomListOptionV1Converter();
                MessagePackSerializeSchemaExportPcbTemplateBomListOptionV1 exportPcbTemplateBomListOptionSchema = converter.Convert(exportPcbTemplateBomListOptionDto);

                return new MessagePackSerializeSchemaBatchExportSettingDetailV1()
                {
                    Version = 1,
                    Type = ExportSettingDetailConverter.IDENTIFIER_PCB_TEMPLATE_BOM_LIST,
                    Detail = exportPcbTemplateBomListOptionSchema
                };
            }
            else if (item is ExportSchDxfDwgSetting exportSchDxfDwgSetting)
            {
                // Schematics DXF/DWG is tested near the end of the chain; like every branch, its
                // position matters only if its setting class were related by inheritance to one
                // tested earlier.
                ExportSchDxfDwgOptionDto exportSchDxfDwgOptionDto = new ExportSchDxfDwgOptionDto(exportSchDxfDwgSetting);
                var converter = new SchemaExportSchDxfDwgOptionV1Converter();
                MessagePackSerializeSchemaExportSchDxfDwgOptionV1 exportSchDxfDwgOptionSchema = converter.Convert(exportSchDxfDwgOptionDto);

                return new MessagePackSerializeSchemaBatchExportSettingDetailV1()
                {
                    Version = 1,
                    Type = ExportSettingDetailConverter.IDENTIFIER_SCH_DXF_DWG,
                    Detail = exportSchDxfDwgOptionSchema
                };
            }
            else if (item is ExportPcbRenranoDesignSetting exportPcbRenranoDesignOptionSetting)
            {
                // Last branch: a setting that matches none of these classes falls through to
                // return null without the debug break hook that the decoding method's default case
                // calls.
                ExportPcbRenranoDesignOptionDto exportPcbRenranoDesignOptionDto = new ExportPcbRenranoDesignOptionDto(exportPcbRenranoDesignOptionSetting);
                var converter = new SchemaExportPcbRenranoDesignOptionV1Converter();
                MessagePackSerializeSchemaExportPcbRenranoDesignOptionV1 exportPcbNcDrillOptionSchema = converter.Convert(exportPcbRenranoDesignOptionDto);

                // The schema variable name here is reused from the NC drill branch, but it holds
                // the Renrano design schema, and the Type written is
                // IDENTIFIER_PCB_RENRANO_DESIGN.
                return new MessagePackSerializeSchemaBatchExportSettingDetailV1()
                {
                    Version = 1,
                    Type = ExportSettingDetailConverter.IDENTIFIER_PCB_RENRANO_DESIGN,
                    Detail = exportPcbNcDrillOptionSchema
                };
            }

            //想定外なら
            return null;
        }

        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="item">変換したいアイテム</param>
        /// <returns></returns>
        public IExportSetting Convert(MessagePackSerializeSchemaBatchExportSettingDetailV1 item)
        {
            //検査
            if (item == null) return null;
            // Convert(detail envelope) can return null at several points: a null envelope returns
            // at once; a null Detail or an unknown Type first calls Debug.Setting.Break; and a
            // Detail whose class does not fit the Type's case returns null without that call. On
            // success the path is schema to DTO via a per-kind converter, then DTO to setting via
            // ModelFactory.Create, cast to IExportSetting.
            if (item.Detail == null)
            {
                //異常
                Renrano.Utility.Debug.Setting.Break();
                // Without this check each case's `as` cast would still give null and return null,
                // but without the debug break call; this early exit is what sends the null-Detail
                // case through the break hook.
                return null;
            }

            // The switch matches Type against the identifier constants by exact, case-sensitive
            // ordinal equality; a null Type matches no case and goes to default. Only Type selects
            // the case; Version is never read. If two constants ever had the same value the switch
            // would not compile, so no two kinds can share a Type string.
            switch(item.Type)
            {
                // Reads back what the Gerber encode branch writes: Type ExportGerberOption with a
                // V1 Gerber schema as Detail.
                case IDENTIFIER_PCB_GERBER:
                    {
                        // Detail is typed as ExportSettingDetailBase, so every schema class
                        // handled in this switch is reached through that base and narrowed with
                        // `as` or `is`.
                        ExportSettingDetailBase detail = item.Detail;

                        //スキーマ変換
                        MessagePackSerializeSchemaExportPcbGerberOptionV1 schema = detail as MessagePackSerializeSchemaExportPcbGerberOptionV1;
                        // `as` gives null when Detail is a different schema class, for example
                        // Type ExportGerberOption carrying an ODB schema; that mismatch returns
                        // null without calling the debug break.
                        if (schema == null) return null;
                        var converter = new SchemaExportGerberOptionV1Converter();
                        // The converter turns the schema back into the same ExportGerberOptionDto
                        // type the encode branch built from the setting.
                        ExportGerberOptionDto exportPcbGerberOptionDto = converter.Convert(schema);

                        //モデル変換
                        ModelFactory detailFactory = new ModelFactory();
                        // A new ModelFactory is created in every case, so no factory state is
                        // shared between calls; Create receives the DTO produced just above.
                        var modelConverter = detailFactory.Create(exportPcbGerberOptionDto);
                        // `as IExportSetting` turns a null result, or one that does not implement
                        // the interface, into null, the same result a caller sees for every other
                        // failure.
                        return modelConverter as IExportSetting;
                    }
                // Print is one of four kinds that accept two schema versions; V1 and V2 are told
                // apart by Detail's runtime class, so a V1 print schema under Type
                // ExportPcbPrintOption still decodes.
                case IDENTIFIER_PCB_PRINT:
                    {
                        ExportSettingDetailBase detail = item.Detail;

                        //スキーマ変換
                        ExportPcbPrintOptionDto exportPcbPrintOptionDto = null;

                        // V1 is tested before V2; since each test matches a specific class, the
                        // order matters only if one print schema class derived from the other.
                        if(detail is MessagePackSerializeSchemaExportPcbPrintOptionV1 schemaV1)
                        {
                            // The V1 print converter produces the same ExportPcbPrintOptionDto
                            // type as the V2 one, so both paths meet at the single factory call
                            // below.
                            exportPcbPrintOptionDto = new SchemaExportPcbPrintOptionV1Converter().Convert(schemaV1);
                        }
                        else if(detail is MessagePackSerializeSchemaExportPcbPrintOptionV2 schemaV2)
                        {
                            // This is the path a detail written by the encode branch takes, since
                            // that branch always stores a V2 print schema.
                            exportPcbPrintOptionDto = new SchemaExportPcbPrintOptionV2Converter().Convert(schemaV2);
                        }
                        else
                        {
                            // A Detail that is neither print schema returns null here without the
                            // debug break, the same as a class mismatch in the single-version
                            // cases.
                            return null;
                        }

                        //モデル変換
                        ModelFactory detailFactory = new ModelFactory();
                        // The DTO is always non-null at this point, because every branch that
                        // leaves it null has already returned.
                        var modelConverter = detailFactory.Create(exportPcbPrintOptionDto);
                        return modelConverter as IExportSetting;
                    }
                // Decodes the ODB++ kind; only the V1 ODB schema is accepted.
                case IDENTIFIER_PCB_ODB:
                    {
                        ExportSettingDetailBase detail = item.Detail;

                        //スキーマ変換
                        MessagePackSerializeSchemaExportPcbOdbOptionV1 schema = detail as MessagePackSerializeSchemaExportPcbOdbOptionV1;
                        // A mismatched Detail class under the ODB identifier ends here with null.
                        if (schema == null) return null;
                        var converter = new SchemaExportPcbOdbOptionV1Converter();
                        ExportPcbOdbOptionDto exportPcbOdbOptionDto = converter.Convert(schema);

                        //モデル変換
                        ModelFactory detailFactory = new ModelFactory();
                        var modelConverter = detailFactory.Create(exportPcbOdbOptionDto);
                        return modelConverter as IExportSetting;
                    }
                // The IPC case yields ExportPcbIpcOptionDto and passes it to the factory.
                case IDENTIFIER_PCB_IPC:
                    {
                        ExportSettingDetailBase detail = item.Detail;

                        //スキーマ変換
                        MessagePackSerializeSchemaExportPcbIpcOptionV1 schema = detail as MessagePackSerializeSchemaExportPcbIpcOptionV1;
                        if (schema == null) return null;
                        var converter = new SchemaExportPcbIpcOptionV1Converter();
                        ExportPcbIpcOptionDto exportPcbIPC2581BOptionDto = converter.Convert(schema);

                        //モデル変換
                        ModelFactory detailFactory = new ModelFactory();
                        var modelConverter = detailFactory.Create(exportPcbIPC2581BOptionDto);
                        return modelConverter as IExportSetting;
                    }
                // The NC drill and NC drill chart print cases differ in the schema class they
                // require, so a chart print schema under the plain NC drill identifier returns
                // null.
                case IDENTIFIER_PCB_NCDRILL:
                    {
                        ExportSettingDetailBase detail = item.Detail;

                        //スキーマ変換
                        MessagePackSerializeSchemaExportPcbNcDrillOptionV1 schema = detail as MessagePackSerializeSchemaExportPcbNcDrillOptionV1;
                        if (schema == null) return null;
                        var converter = new SchemaExportPcbNcDrillOptionV1Converter();
                        ExportPcbNcDrillOptionDto exportPcbNcDrillOptionDto = converter.Convert(schema);

                        //モデル変換
                        ModelFactory detailFactory = new ModelFactory();
                        var modelConverter = detailFactory.Create(exportPcbNcDrillOptionDto);
                        return modelConverter as IExportSetting;
                    }
                // Accepts only the V1 chart print schema, the class the encode branch stores for
                // this kind.
                case IDENTIFIER_PCB_NCDRILL_CHART_PRINT:
                    {
                        ExportSettingDetailBase detail = item.Detail;

                        //スキーマ変換
                        MessagePackSerializeSchemaExportPcbNcDrillChartPrintOptionV1 schema = detail as MessagePackSerializeSchemaExportPcbNcDrillChartPrintOptionV1;
                        if (schema == null) return null;
                        var converter = new SchemaExportPcbNcDrillChartPrintOptionV1Converter();
                        ExportPcbNcDrillChartPrintOptionDto exportPcbNcDrillChartPrintOptionDto = converter.Convert(schema);

                        //モデル変換
                        ModelFactory detailFactory = new ModelFactory();
                        var modelConverter = detailFactory.Create(exportPcbNcDrillChartPrintOptionDto);
                        return modelConverter as IExportSetting;
                    }
                // The case label is IDENTIFIER_PCB_PARTCOODINATE, so only that exact string
                // reaches the part coordinate converter.
                case IDENTIFIER_PCB_PARTCOODINATE:
                    {
                        ExportSettingDetailBase detail = item.Detail;

                        //スキーマ変換
                        MessagePackSerializeSchemaExportPcbPartCoordinateOptionV1 schema = detail as MessagePackSerializeSchemaExportPcbPartCoordinateOptionV1;
                        if (schema == null) return null;
                        var converter = new SchemaExportPcbPartCoordinateOptionV1Converter();
                        ExportPcbPartCoordinateOptionDto exportPcbPartCoordinateOptionDto = converter.Convert(schema);

                        //モデル変換
                        ModelFactory detailFactory = new ModelFactory();
                        var modelConverter = detailFactory.Create(exportPcbPartCoordinateOptionDto);
                        return modelConverter as IExportSetting;
                    }
                // Schematics print accepts a single schema version, unlike PCB print above.
                case IDENTIFIER_SCHEMATICS_PRINT:
                    {
                        ExportSettingDetailBase detail = item.Detail;

                        //スキーマ変換
                        MessagePackSerializeSchemaExportSchematicsPrintOptionV1 schema = detail as MessagePackSerializeSchemaExportSchematicsPrintOptionV1;
                        if (schema == null) return null;
                        var converter = new SchemaExportSchematicsPrintOptionV1Converter();
                        ExportSchematicsPrintOptionDto exportSchPrintOptionDto = converter.Convert(schema);

                        //モデル変換
                        ModelFactory detailFactory = new ModelFactory();
                        var modelConverter = detailFactory.Create(exportSchPrintOptionDto);
                        return modelConverter as IExportSetting;
                    }
                // Schematics net list accepts V1 or V2; the encode branch writes V2, so V1 arrives
                // only from some other producer of this envelope.
                case IDENTIFIER_SCHEMATICS_NET_LIST:
                    {
                        ExportSettingDetailBase detail = item.Detail;

                        //スキーマ変換
                        ExportSchematicsNetListOptionDto exportSchNetListOptionDto = null;
                        // If neither net list schema class matches, the else below returns null
                        // before the factory is reached.
                        if (detail is MessagePackSerializeSchemaExportSchematicsNetListOptionV1 schemaV1)
                        {
                            exportSchNetListOptionDto = new SchemaExportSchematicsNetListOptionV1Converter().Convert(schemaV1);
                        }
                        else if(detail is MessagePackSerializeSchemaExportSchematicsNetListOptionV2 schemaV2)
                        {
                            exportSchNetListOptionDto = new SchemaExportSchematicsNetListOptionV2Converter().Convert(schemaV2);
                        }
                        else
                        {
                            return null;
                        }

                        //モデル変換
                        ModelFactory detailFactory = new ModelFactory();
                        var modelConverter = detailFactory.Create(exportSchNetListOptionDto);
                        return modelConverter as IExportSetting;
                    }
                // PCB net list follows the same two-version pattern as print and the schematics
                // net list.
                case IDENTIFIER_PCB_NET_LIST:
                    {
                        ExportSettingDetailBase detail = item.Detail;

                        //スキーマ変換
                        ExportPcbNetListOptionDto exportPcbNetListOptionDto = null;
                        // V1 is tried first and V2 second; both converters fill the same
                        // ExportPcbNetListOptionDto.
                        if(detail is MessagePackSerializeSchemaExportPcbNetListOptionV1 schemaV1)
                        {
                            exportPcbNetListOptionDto = new SchemaExportPcbNetListOptionV1Converter().Convert(schemaV1);
                        }
                        else if(detail is MessagePackSerializeSchemaExportPcbNetListOptionV2 schemaV2)
                        {
                            exportPcbNetListOptionDto = new SchemaExportPcbNetListOptionV2Converter().Convert(schemaV2);
                        }
                        else
                        {
                            return null;
                        }                        

                        //モデル変換
                        ModelFactory detailFactory = new ModelFactory();
                        var modelConverter = detailFactory.Create(exportPcbNetListOptionDto);
                        return modelConverter as IExportSetting;
                    }
                // Reverse net list is the fourth two-version kind, and it has its own identifier,
                // so it never shares a case with the plain PCB net list.
                case IDENTIFIER_PCB_REVERSE_NET_LIST:
                    {
                        ExportSettingDetailBase detail = item.Detail;

                        //スキーマ変換
                        ExportPcbReverseNetListOptionDto exportPcbReverseNetListOptionDto = null;
                        // Both reverse net list converters yield ExportPcbReverseNetListOptionDto;
                        // the encode branch writes the V2 class.
                        if(detail is MessagePackSerializeSchemaExportPcbReverseNetListOptionV1 schemaV1)
                        {
                            exportPcbReverseNetListOptionDto = new SchemaExportPcbReverseNetListOptionV1Converter().Convert(schemaV1);
                        }
                        else if (detail is MessagePackSerializeSchemaExportPcbReverseNetListOptionV2 schemaV2)
                        {
                            exportPcbReverseNetListOptionDto = new SchemaExportPcbReverseNetListOptionV2Converter().Convert(schemaV2);
                        }
                        else
                        {
                            return null;
                        }

                        //モデル変換
                        ModelFactory detailFactory = new ModelFactory();
                        var modelConverter = detailFactory.Create(exportPcbReverseNetListOptionDto);
                        return modelConverter as IExportSetting;
                    }
                // PCB DXF/DWG is decoded only from its V1 schema class.
                case IDENTIFIER_PCB_DXF_DWG:
                    {
                        ExportSettingDetailBase detail = item.Detail;

                        //スキーマ変換
                        MessagePackSerializeSchemaExportPcbDxfDwgOptionV1 schema = detail as MessagePackSerializeSchemaExportPcbDxfDwgOptionV1;
                        if (schema == null) return null;
                        var converter = new SchemaExportPcbDxfDwgOptionV1Converter();
                        ExportPcbDxfDwgOptionDto exportPcbDxfDwgOptionDto = converter.Convert(schema);

                        //モデル変換
                        ModelFactory detailFactory = new ModelFactory();
                        var modelConverter = detailFactory.Create(exportPcbDxfDwgOptionDto);
                        return modelConverter as IExportSetting;
                    }
                // IDF is decoded only from its V1 schema class.
                case IDENTIFIER_PCB_IDF:
                    {
                        ExportSettingDetailBase detail = item.Detail;

                        //スキーマ変換
                        MessagePackSerializeSchemaExportPcbIDFOptionV1 schema = detail as MessagePackSerializeSchemaExportPcbIDFOptionV1;
                        if (schema == null) return null;
                        var converter = new SchemaExportPcbIDFOptionV1Converter();
                        ExportPcbIDFOptionDto exportPcbIDFOptionDto = converter.Convert(schema);

                        //モデル変換
                        ModelFactory detailFactory = new ModelFactory();
                        var modelConverter = detailFactory.Create(exportPcbIDFOptionDto);
                        return modelConverter as IExportSetting;
                    }
                // Schematics BOM list, PCB BOM list and Excel BOM each have their own case and
                // schema class, so a BOM schema of one kind under another kind's identifier
                // returns null.
                case IDENTIFIER_SCHEMATICS_BOM:
                    {
                        ExportSettingDetailBase detail = item.Detail;

                        //スキーマ変換
                        MessagePackSerializeSchemaExportSchematicsBomListOptionV1 schema = detail as MessagePackSerializeSchemaExportSchematicsBomListOptionV1;
                        if (schema == null) return null;
                        var converter = new SchemaExportSchematicsBomListOptionV1Converter();
                        ExportSchematicsBomListOptionDto exportSchematicsBomListOptionDto = converter.Convert(schema);

                        //モデル変換
                        ModelFactory detailFactory = new ModelFactory();
                        var modelConverter = detailFactory.Create(exportSchematicsBomListOptionDto);
                        return modelConverter as IExportSetting;
                    }
                case IDENTIFIER_PCB_BOM:
                    {
                        ExportSettingDetailBase detail = item.Detail;

                        //スキーマ変換
                        MessagePackSerializeSchemaExportPcbBomListOptionV1 schema = detail as MessagePackSerializeSchemaExportPcbBomListOptionV1;
                        if (schema == null) return null;
                        var converter = new SchemaExportPcbBomListOptionV1Converter();
                        ExportPcbBomListOptionDto exportPcbBomListOptionDto = converter.Convert(schema);

                        //モデル変換
                        ModelFactory detailFactory = new ModelFactory();
                        var modelConverter = detailFactory.Create(exportPcbBomListOptionDto);
                        return modelConverter as IExportSetting;
                    }
                // The Excel BOM case requires
                // MessagePackSerializeSchemaExportSchematicsExcelBomOptionV1.
                case IDENTIFIER_SCHEMATICS_EXCEL_BOM:
                    {
                        ExportSettingDetailBase detail = item.Detail;

                        //スキーマ変換
                        MessagePackSerializeSchemaExportSchematicsExcelBomOptionV1 schema = detail as MessagePackSerializeSchemaExportSchematicsExcelBomOptionV1;
                        if (schema == null) return null;
                        var converter = new SchemaExportSchematicsExcelBomOptionV1Converter();
                        ExportSchematicsExcelBomOptionDto exportSchematicsExcelBomOptionDto = converter.Convert(schema);

                        //モデル変換
                        ModelFactory detailFactory = new ModelFactory();
                        var modelConverter = detailFactory.Create(exportSchematicsExcelBomOptionDto);
                        return modelConverter as IExportSetting;
                    }
                // STEP is decoded only from its V1 schema class.
                case IDENTIFIER_PCB_STEP:
                    {
                        ExportSettingDetailBase detail = item.Detail;

                        //スキーマ変換
                        MessagePackSerializeSchemaExportPcbStepOptionV1 schema = detail as MessagePackSerializeSchemaExportPcbStepOptionV1;
                        if (schema == null) return null;
                        var converter = new SchemaExportPcbStepOptionV1Converter();
                        ExportPcbStepOptionDto exportPcbStepOptionDto = converter.Convert(schema);

                        //モデル変換
                        ModelFactory detailFactory = new ModelFactory();
                        var modelConverter = detailFactory.Create(exportPcbStepOptionDto);
                        return modelConverter as IExportSetting;
                    }
                // This case comes after STEP here but before it in the encode chain; case order in
                // a switch does not affect which case is taken.
                case IDENTIFIER_PCB_PART_PLACEINFO:
                    {
                        ExportSettingDetailBase detail = item.Detail;

                        //スキーマ変換
                        MessagePackSerializeSchemaExportPcbPartPlaceInfoOptionV1 schema = detail as MessagePackSerializeSchemaExportPcbPartPlaceInfoOptionV1;
                        if (schema == null) return null;
                        var converter = new SchemaExportPcbPartPlaceInfoOptionV1Converter();
                        ExportPcbPartPlaceInfoOptionDto exportPcbPartPlaceInfoOptionDto = converter.Convert(schema);

                        //モデル変換
                        ModelFactory detailFactory = new ModelFactory();
                        var modelConverter = detailFactory.Create(exportPcbPartPlaceInfoOptionDto);
                        return modelConverter as IExportSetting;
                    }
                // Schematics and PCB template BOM lists decode through separate cases with
                // separate V1 converters.
                case IDENTIFIER_SCHEMATICS_TEMPLATE_BOM_LIST:
                    {
                        ExportSettingDetailBase detail = item.Detail;

                        //スキーマ変換
                        MessagePackSerializeSchemaExportSchematicsTemplateBomListOptionV1 schema = detail as MessagePackSerializeSchemaExportSchematicsTemplateBomListOptionV1;
                        if (schema == null) return null;
                        var converter = new SchemaExportSchematicsTemplateBomListOptionV1Converter();
                        ExportSchematicsTemplateBomListOptionDto exportSchematicsTemplateBomListOptionDto = converter.Convert(schema);

                        //モデル変換
                        ModelFactory detailFactory = new ModelFactory();
                        var modelConverter = detailFactory.Create(exportSchematicsTemplateBomListOptionDto);
                        return modelConverter as IExportSetting;
                    }
                case IDENTIFIER_PCB_TEMPLATE_BOM_LIST:
                    {
                        ExportSettingDetailBase detail = item.Detail;

                        //スキーマ変換
                        MessagePackSerializeSchemaExportPcbTemplateBomListOptionV1 schema = detail as MessagePackSerializeSchemaExportPcbTemplateBomListOptionV1;
                        if (schema == null) return null;
                        var converter = new SchemaExportPcbTemplateBomListOptionV1Converter();
                        ExportPcbTemplateBomListOptionDto exportPcbTemplateBomListOptionDto = converter.Convert(schema);

                        //モデル変換
                        ModelFactory detailFactory = new ModelFactory();
                        var modelConverter = detailFactory.Create(exportPcbTemplateBomListOptionDto);
                        return modelConverter as IExportSetting;
                    }
                // Schematics DXF/DWG uses ExportSchDxfDwg, separate from the PCB DXF/DWG
                // identifier, so the two never reach each other's converter.
                case IDENTIFIER_SCH_DXF_DWG:
                    {
                        ExportSettingDetailBase detail = item.Detail;

                        //スキーマ変換
                        MessagePackSerializeSchemaExportSchDxfDwgOptionV1 schema = detail as MessagePackSerializeSchemaExportSchDxfDwgOptionV1;
                        if (schema == null) return null;
                        var converter = new SchemaExportSchDxfDwgOptionV1Converter();
                        ExportSchDxfDwgOptionDto exportSchDxfDwgOptionDto = converter.Convert(schema);

                        //モデル変換
                        ModelFactory detailFactory = new ModelFactory();
                        var modelConverter = detailFactory.Create(exportSchDxfDwgOptionDto);
                        return modelConverter as IExportSetting;
                    }
                // Last known kind; its schema must be the V1 Renrano design class.
                case IDENTIFIER_PCB_RENRANO_DESIGN:
                    {
                        ExportSettingDetailBase detail = item.Detail;

                        //スキーマ変換
                        MessagePackSerializeSchemaExportPcbRenranoDesignOptionV1 schema = detail as MessagePackSerializeSchemaExportPcbRenranoDesignOptionV1;
                        if (schema == null) return null;
                        var converter = new SchemaExportPcbRenranoDesignOptionV1Converter();
                        ExportPcbRenranoDesignOptionDto exportPcbRenranoDesignOptionDto = converter.Convert(schema);

                        //モデル変換
                        ModelFactory detailFactory = new ModelFactory();
                        // As in every case, the factory result is returned only if it implements
                        // IExportSetting.
                        var modelConverter = detailFactory.Create(exportPcbRenranoDesignOptionDto);
                        return modelConverter as IExportSetting;
                    }
                // Reached for any Type no constant equals, including null or a string this class
                // has no constant for; unlike a schema-class mismatch, this path calls the debug
                // break hook.
                default:
                    //異常
                    Renrano.Utility.Debug.Setting.Break();
                    // After the break hook the caller still gets null, so an unknown kind is
                    // reported the same way as any other failure.
                    return null;
            }
        }
    }
}
