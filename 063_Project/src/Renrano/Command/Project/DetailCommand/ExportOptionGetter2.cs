/*
 * Turns an export file type, a source object and a target folder into an export option. It looks
 * the type up in one of three delegate tables and runs the factory it finds. Schematic data, board
 * data and the whole project each have their own table and entry method, so the method called
 * decides which types can be answered. Each factory builds a fresh provider or getter from the
 * source object and asks it for the option, so nothing is kept between calls. The tables are
 * filled once in the constructor and are only read after that.
 */
using System;
using System.Collections.Generic;

using Renrano.Interface.Manager;
using Renrano.Data.Interface;
using Renrano.Type;

using Renrano.Utility.Extension;

using Schc = Renrano.Command.Schematic.DetailCommand;
using Pcbc = Renrano.Command.PCB.DetailCommand;

namespace Renrano.Command.Project.DetailCommand
{
    /// <summary>
    /// 複数エクスポートを一度に行う<see cref="DispatchPcbExport(ExportFileType, IPCBDataCore, string, IExportSetting)"/>
    /// </summary>
    public class ExportOptionGetter2
    {
        /// <summary>
        /// Schematic-data table keyed by export type. It holds a single entry, so the IDataCore
        /// overload of Get can answer only SchDxfDwg.
        /// </summary>
        Dictionary<ExportFileType, Func<IDataCore, string, IExportSetting, IExportOption>> sch_dictionary;
        /// <summary>
        /// Board-data table, read only by DispatchPcbExport.
        /// </summary>
        Dictionary<ExportFileType, Func<IPCBDataCore, string, IExportSetting, IExportOption>> pcb_dictionary;
        /// <summary>
        /// Project table. The schematic net list, BOM, Excel and PDF types sit here, not in the
        /// schematic table, so only the IProjectManager overload of Get looks them up.
        /// </summary>
        Dictionary<ExportFileType, Func<IProjectManager, string, IExportSetting, IExportOption>> prj_dictionary;
        /// <summary>
        /// 複数エクスポートを一度に行う<see cref="ExportOptionGetter2"/>を初期化します
        /// </summary>
        public ExportOptionGetter2()
        {
            // Collection initializers call Add, so listing the same ExportFileType twice in one of
            // these tables throws ArgumentException when the object is constructed.
            sch_dictionary = new Dictionary<ExportFileType, Func<IDataCore, string, IExportSetting, IExportOption>>() {
                { ExportFileType.SchDxfDwg, Export_Sch_DxfDwg } };
            // Seventeen board types, each mapped to a getter from the PCB detail-command namespace
            // aliased as Pcbc.
            pcb_dictionary = new Dictionary<ExportFileType, Func<IPCBDataCore, string, IExportSetting, IExportOption>>() {
                { ExportFileType.PcbNetList, Export_Pcb_NetList },
                { ExportFileType.PcbReverseNetList, Export_Pcb_ReverseNetList },
                { ExportFileType.PcbGerbr, Export_Pcb_Gerber },
                { ExportFileType.PcbOdb, Export_Pcb_Odb },
                { ExportFileType.PcbIPC2581B, Export_Pcb_IPC2581B },
                { ExportFileType.PcbNCDrill, Export_Pcb_NcDrill },
                { ExportFileType.PcbNCDrillChartPrint, Export_Pcb_NcDrillChartPrint },
                { ExportFileType.PcbRenranoDesign, Export_Pcb_RenranoDesign },
                { ExportFileType.PcbPartCoodinate, Export_Pcb_PartCoodinate },
                { ExportFileType.PcbPartPlaceInfo, Export_Pcb_PartPlaceList },
                { ExportFileType.PcbBom, Export_Pcb_PartList },
                { ExportFileType.PcbTemplateBom, Export_Pcb_PartListByTemplate },
                { ExportFileType.PcbDxfDwg, Export_Pcb_DxfDwg },
                { ExportFileType.PcbDSN, Export_Pcb_Dsn },
                { ExportFileType.PcbIDF, Export_Pcb_Idf },
                { ExportFileType.PcbStep, Export_Pcb_Step },
                { ExportFileType.PcbPrintPDF, Export_Pcb_Pdf } };
            // Seven project-level types. SchPrintPDF is paired with the part-match-list PDF
            // factory.
            prj_dictionary = new Dictionary<ExportFileType, Func<IProjectManager, string, IExportSetting, IExportOption>>() {
                { ExportFileType.SchNetList, Export_Project_NetList },
                { ExportFileType.SchLTspiceNetList, Export_Project_LTspiceNetList },
                { ExportFileType.SchExcelBom, Export_Project_ExcelBom },
                { ExportFileType.SchExcelDiff,Export_Project_ExcelDiff },
                { ExportFileType.SchBom, Export_Project_PartList },
                { ExportFileType.SchTemplateBom, Export_Project_PartListByTemplate },
                { ExportFileType.SchPrintPDF, Export_Project_PartMatchListPdf }
            };
        }
        /// <summary>
        /// 保存オプションを取得します
        /// </summary>
        /// <param name="type">エクスポートする回路図のファイル形式</param>
        /// <param name="sch">エクスポートする回路図</param>
        /// <param name="export_path">保存フォルダのパス</param>
        /// <param name="export_setting">回路図のエクスポートオプション</param>
        /// <returns>保存オプション</returns>
        public IExportOption Get(ExportFileType type, IDataCore sch, string export_path, IExportSetting export_setting)
        {
            // The null-conditional invoke returns null instead of throwing when At yields null for
            // this type, so callers must handle a null option.
            return sch_dictionary.At(type)?.Invoke(sch, export_path, export_setting);
        }
        /// <summary>
        /// 基板の保存オプションを取得します
        /// </summary>
        /// <param name="type">エクスポートする基板のファイル形式</param>
        /// <param name="pcb">エクスポートする基板</param>
        /// <param name="export_path">保存フォルダのパス</param>
        /// <param name="export_setting">基板のエクスポートオプション</param>
        /// <returns>保存オプション</returns>
        internal IExportOption DispatchPcbExport(ExportFileType type, IPCBDataCore pcb, string export_path, IExportSetting export_setting)
        {
            // Same lookup-and-invoke pattern as Get, but against the board table. Being internal,
            // it can be reached only from within this assembly.
            return pcb_dictionary.At(type)?.Invoke(pcb, export_path, export_setting);
        }
        /// <summary>
        /// 保存オプションを取得します
        /// </summary>
        /// <param name="type">エクスポートする回路図のファイル形式</param>
        /// <param name="prj">プロジェクト</param>
        /// <param name="export_path">保存フォルダのパス</param>
        /// <param name="export_setting">回路図のエクスポートオプション</param>
        /// <returns>保存オプション</returns>
        public IExportOption Get(ExportFileType type, IProjectManager prj, string export_path, IExportSetting export_setting)
        {
            // Only the project table is consulted here. A type listed only in the schematic or
            // board table is not looked up in those tables, so its result depends solely on what
            // At gives for this table.
            return prj_dictionary.At(type)?.Invoke(prj, export_path, export_setting);
        }
        #region 回路図
        /// <summary>
        /// Each project factory wraps the project in a new provider and passes the folder and
        /// setting straight through. The providers expose differently named methods, so a new
        /// project type needs both a table entry and a one-line factory like these.
        /// </summary>
        IExportOption Export_Project_NetList(IProjectManager prj, string export_path, IExportSetting export_setting) => new NetListOptionProvider(prj).CreateNetListOptionFor(export_path, export_setting);
        IExportOption Export_Project_LTspiceNetList(IProjectManager prj, string export_path, IExportSetting export_setting) => new LTspiceNetListOptionProvider(prj).CreateOptionInFolder(export_path, export_setting);
        IExportOption Export_Project_ExcelBom(IProjectManager prj, string export_path, IExportSetting export_setting) => new ExcelBomOptionProvider(prj).CreateExcelBomOption(export_path, export_setting);
        IExportOption Export_Project_ExcelDiff(IProjectManager prj, string export_path, IExportSetting export_setting) => new ExcelDiffExportFileProvider(prj).CreateExcelDiffOption(export_path, export_setting);
        /// <summary>
        /// SchBom goes to a provider built on the project, not to the board BOM getter used for
        /// PcbBom.
        /// </summary>
        IExportOption Export_Project_PartList(IProjectManager prj, string export_path, IExportSetting export_setting) => new BomFileNameProvider(prj).CreateBomOptionForPath(export_path, export_setting);
        IExportOption Export_Project_PartListByTemplate(IProjectManager prj, string export_path, IExportSetting export_setting) => new TemplateBomOptionProvider(prj).CreateBomOptionForSetting(export_path, export_setting);
        /// <summary>
        /// The PDF option for the project comes from a print provider, separate from the board PDF
        /// getter below.
        /// </summary>
        IExportOption Export_Project_PartMatchListPdf(IProjectManager prj, string export_path, IExportSetting export_setting) => new PrintFileNameProvider(prj).CreatePrintOptionForSetting(export_path, export_setting);
        #endregion
        #region 回路図
        /// <summary>
        /// The only schematic factory. It builds its getter from the data core rather than from the
        /// project, which is why it sits in its own table.
        /// </summary>
        IExportOption Export_Sch_DxfDwg(IDataCore sch, string export_path, IExportSetting export_setting) => new Schc.ExportDxfDwgGetOptionGetter(sch).GetOption(export_path, export_setting);
        #endregion
        #region 基板
        /// <summary>
        /// Board factories share one shape: construct the getter with the board data, then call
        /// GetOption with the folder and setting.
        /// </summary>
        IExportOption Export_Pcb_NetList(IPCBDataCore pcb, string export_path, IExportSetting export_setting) => new Pcbc.ExportNetListOptionGetter(pcb).GetOption(export_path, export_setting);
        IExportOption Export_Pcb_ReverseNetList(IPCBDataCore pcb, string export_path, IExportSetting export_setting) => new Pcbc.ExportReverseNetListOptionGetter(pcb).GetOption(export_path, export_setting);
        /// <summary>
        /// The Gerber, ODB and IPC-2581B getters take an extra false constructor argument. The
        /// other board getters take only the board data, so changing this flag affects these three
        /// exports alone.
        /// </summary>
        IExportOption Export_Pcb_Gerber(IPCBDataCore pcb, string export_path, IExportSetting export_setting) => new Pcbc.ExportGerberOptionGetter(pcb, false).GetOption(export_path, export_setting);
        IExportOption Export_Pcb_Odb(IPCBDataCore pcb, string export_path, IExportSetting export_setting) => new Pcbc.ExportOdbOptionOptionGetter(pcb, false).GetOption(export_path, export_setting);
        IExportOption Export_Pcb_IPC2581B(IPCBDataCore pcb, string export_path, IExportSetting export_setting) => new Pcbc.ExportIPC2581BOptionOptionGetter(pcb, false).GetOption(export_path, export_setting);
        IExportOption Export_Pcb_NcDrill(IPCBDataCore pcb, string export_path, IExportSetting export_setting) => new Pcbc.ExportNcDrillOptionGetter(pcb).GetOption(export_path, export_setting);
        IExportOption Export_Pcb_NcDrillChartPrint(IPCBDataCore pcb, string export_path, IExportSetting export_setting) => new Pcbc.ExportNcDrillChartPrintOptionGetter(pcb).GetOption(export_path, export_setting);
        IExportOption Export_Pcb_RenranoDesign(IPCBDataCore pcb, string export_path, IExportSetting export_setting) => new Pcbc.ExportRenranoDesignOptionGetter(pcb).GetOption(export_path, export_setting);
        /// <summary>
        /// Reached through ExportFileType.PcbPartCoodinate, the key spelled this way in the
        /// constructor table.
        /// </summary>
        IExportOption Export_Pcb_PartCoodinate(IPCBDataCore pcb, string export_path, IExportSetting export_setting) => new Pcbc.ExportPartCoordinateOptionGetter(pcb).GetOption(export_path, export_setting);
        IExportOption Export_Pcb_PartPlaceList(IPCBDataCore pcb, string export_path, IExportSetting export_setting) => new Pcbc.ExportPartPlaceInfoOptionGetter(pcb).GetOption(export_path, export_setting);
        IExportOption Export_Pcb_PartList(IPCBDataCore pcb, string export_path, IExportSetting export_setting) => new Pcbc.ExportBomListOptionGetter(pcb).GetOption(export_path, export_setting);
        /// <summary>
        /// Template BOM for the board, mapped from PcbTemplateBom, distinct from the project-level
        /// SchTemplateBom provider.
        /// </summary>
        IExportOption Export_Pcb_PartListByTemplate(IPCBDataCore pcb, string export_path, IExportSetting export_setting) => new Pcbc.ExportTemplateBomListOptionGetter(pcb).GetOption(export_path, export_setting);
        /// <summary>
        /// Board DXF/DWG getter, told apart from the schematic getter of a similar name only by the
        /// Pcbc and Schc using aliases.
        /// </summary>
        IExportOption Export_Pcb_DxfDwg(IPCBDataCore pcb, string export_path, IExportSetting export_setting) => new Pcbc.ExportDxfDwgOptionGetter(pcb).GetOption(export_path, export_setting);
        IExportOption Export_Pcb_Dsn(IPCBDataCore pcb, string export_path, IExportSetting export_setting) => new Pcbc.ExportDsnOptionOptionGetter(pcb).GetOption(export_path, export_setting);
        IExportOption Export_Pcb_Idf(IPCBDataCore pcb, string export_path, IExportSetting export_setting) => new Pcbc.ExportIDFOptionOptionGetter(pcb).GetOption(export_path, export_setting);
        IExportOption Export_Pcb_Step(IPCBDataCore pcb, string export_path, IExportSetting export_setting) => new Pcbc.ExportSTEPOptionOptionGetter(pcb).GetOption(export_path, export_setting);
        /// <summary>
        /// Paired with PcbPrintPDF in the constructor. Like every factory here it allocates a new
        /// getter on each call, so repeated calls do not share state.
        /// </summary>
        IExportOption Export_Pcb_Pdf(IPCBDataCore pcb, string export_path, IExportSetting export_setting) => new Pcbc.ExportPdfOptionGetter(pcb).GetOption(export_path, export_setting);
        #endregion
    }
}
