/*
 * Runs exports by mapping each ExportFileType to a factory that wraps schematic data, PCB data or
 * the project in an exportable file object. The constructor fills three dictionaries, one per
 * source kind, and each Export overload searches only its own. Each factory receives only the data
 * source. Where to write and which settings to apply arrive later through the IExportOption passed
 * to ExportFile, the same option type that ExportOptionGetter produces for the same keys. Export
 * returns null when no exporter matches and otherwise hands back the exporter's result unchanged.
 */
using System;
using System.Collections.Generic;
using Renrano.Utility.Extension;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;

namespace Renrano.Command.Project.DetailCommand
{
    public class Expoter
    {
        /// <summary>
        /// Schematic-data exporters; only SchDxfDwg is registered, mirroring ExportOptionGetter's
        /// schematic table.
        /// </summary>
        private Dictionary<ExportFileType, Func<IDataCore, IExportableFile>> sch_dict;
        /// <summary>
        /// PCB exporters keyed by the same seventeen types as ExportOptionGetter's PCB table, so a
        /// PCB type that yields an option also has an exporter here.
        /// </summary>
        private Dictionary<ExportFileType, Func<IPCBDataCore, IExportableFile>> pcb_dict;
        /// <summary>
        /// Project-level exporters; SchExcelDiff is registered here but has no entry in
        /// ExportOptionGetter's project table.
        /// </summary>
        private Dictionary<ExportFileType, Func<IProjectManager, IExportableFile>> prj_dict;

        /// <summary>
        /// Factories create a new exporter on every Export call, so no exporter state carries over
        /// between exports.
        /// </summary>
        public Expoter()
        {
            sch_dict = new Dictionary<ExportFileType, Func<IDataCore, IExportableFile>>()
            {
                [ExportFileType.SchDxfDwg] = s => new Schematic.DetailCommand.ExportDxfDwg(s),
            };

            pcb_dict = new Dictionary<ExportFileType, Func<IPCBDataCore, IExportableFile>>()
            {
                [ExportFileType.PcbNetList] = p => new PCB.DetailCommand.ExportNetList(p),
                [ExportFileType.PcbReverseNetList] = p => new PCB.DetailCommand.ExportReverseNetList(p),
                [ExportFileType.PcbGerbr] = p => new PCB.DetailCommand.ExportGerber(p),
                [ExportFileType.PcbOdb] = p => new PCB.DetailCommand.ExportOdb(p),
                [ExportFileType.PcbIPC2581B] = p => new PCB.DetailCommand.ExportIPC2581B(p),
                [ExportFileType.PcbNCDrill] = p => new PCB.DetailCommand.ExportNcDrill(p),
                [ExportFileType.PcbNCDrillChartPrint] = p => new PCB.DetailCommand.ExportNcDrillChartPrint(p),
                [ExportFileType.PcbRenranoDesign] = p => new PCB.DetailCommand.ExportJaltarixDesign(p),
                [ExportFileType.PcbPartCoodinate] = p => new PCB.DetailCommand.ExportPartCoordinate(p),
                [ExportFileType.PcbPartPlaceInfo] = p => new PCB.DetailCommand.ExportPartPlaceInfo(p),
                [ExportFileType.PcbBom] = p => new PCB.DetailCommand.ExportBomList(p),
                [ExportFileType.PcbTemplateBom] = p => new PCB.DetailCommand.ExportTemplateBomList(p),
                [ExportFileType.PcbDxfDwg] = p => new PCB.DetailCommand.ExportDxfDwg(p),
                [ExportFileType.PcbDSN] = p => new PCB.DetailCommand.ExportDsn(p),
                [ExportFileType.PcbIDF] = p => new PCB.DetailCommand.ExportIDF(p),
                [ExportFileType.PcbStep] = p => new PCB.DetailCommand.ExportStep(p),
                [ExportFileType.PcbPrintPDF] = p => new PCB.DetailCommand.ExportPdf(p),
            };

            // Schematic netlist, BOM, Excel and PDF exports work from the whole project, so they
            // are reached through the IProjectManager overload.
            prj_dict = new Dictionary<ExportFileType, Func<IProjectManager, IExportableFile>>()
            {
                [ExportFileType.SchNetList] = p => new ExportNetList(p),
                [ExportFileType.SchLTspiceNetList] = p => new LTspiceNetListExporter(p),
                [ExportFileType.SchBom] = p => new BomExporter(p),
                [ExportFileType.SchTemplateBom] = p => new TemplateBomExporter(p),
                [ExportFileType.SchExcelBom] = p => new ExcelBomExporter(p),
                [ExportFileType.SchExcelDiff] = p => new DiffExportFile(p),
                [ExportFileType.SchPrintPDF] = p => new ExportPdf(p),
            };
        }
        /// <summary>
        /// Null means no exporter is registered for type under this overload; otherwise
        /// ExportFile's result is returned whether or not IsValid holds, so callers inspect IsValid
        /// themselves.
        /// </summary>
        public IExportResult Export(ExportFileType type, IExportOption setting, IDataCore sch)
        {
            var exporter = sch_dict.At(type);
            if (exporter == null)
                return null;

            var result = exporter(sch).ExportFile(setting);
            if (!result.IsValid)
                return result;

            return result;
        }

        /// <summary>
        /// PCB variant; setting should come from the matching PCB option factory for the same type.
        /// </summary>
        public IExportResult Export(ExportFileType type, IExportOption setting, IPCBDataCore pcb)
        {
            var exporter = pcb_dict.At(type);
            if (exporter == null)
                return null;

            var result = exporter(pcb).ExportFile(setting);

            return result;
        }
        /// <summary>
        /// Project variant; returns null for types registered only in the schematic or PCB tables.
        /// </summary>
        public IExportResult Export(ExportFileType type, IExportOption setting, IProjectManager prj)
        {
            var exporter = prj_dict.At(type);
            if (exporter == null)
                return null;

            var result = exporter(prj).ExportFile(setting);

            return result;
        }
    }
}
