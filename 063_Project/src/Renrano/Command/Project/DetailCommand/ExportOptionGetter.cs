/*
 * Builds default export options, keyed by ExportFileType, from schematic data, PCB data or the
 * whole project, depending on which Get overload is called. The constructor fills three
 * dictionaries once, one per kind of source, with factories that close over the save and base
 * directories. Each Get looks up its own dictionary and runs the factory it finds. The factory
 * constructs a fresh option getter or provider and returns its option. When the lookup yields no
 * factory, Get returns null rather than throwing, so an export type must be asked for through the
 * overload whose dictionary holds it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Renrano.Utility.Extension;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using SR = Renrano.Resources.StaticResourceLibrary;

namespace Renrano.Command.Project.DetailCommand
{
    public class ExportOptionGetter
    {
        /// <summary>
        /// Copies of the constructor arguments; the lambdas below capture the constructor
        /// parameters themselves, which shadow these fields inside the constructor.
        /// </summary>
        private string save_dir;
        private string base_dir;

        /// <summary>
        /// Schematic-data factories; SchDxfDwg is the only type registered here.
        /// </summary>
        private Dictionary<ExportFileType, Func<IDataCore, IExportOption>> sch_dict;
        /// <summary>
        /// PCB factories: each passes the PCB data and save_dir to a per-format getter, and some
        /// also pass a false flag or a resource file name.
        /// </summary>
        private Dictionary<ExportFileType, Func<IPCBDataCore, IExportOption>> pcb_dict;
        /// <summary>
        /// Project-level factories; the schematic netlist, LTspice netlist, BOM, Excel BOM,
        /// template BOM and PDF types are keyed here, so they are reached only through the
        /// IProjectManager overload.
        /// </summary>
        private Dictionary<ExportFileType, Func<IProjectManager, IExportOption>> prj_dict;

        /// <summary>
        /// No option is computed here; every Get call that finds a factory constructs a new getter
        /// and a new option, so repeated calls do not share option objects.
        /// </summary>
        public ExportOptionGetter(string save_dir, string base_dir)
        {
            this.save_dir = save_dir;
            this.base_dir = base_dir;

            sch_dict = new Dictionary<ExportFileType, Func<IDataCore, IExportOption>>()
            {
                [ExportFileType.SchDxfDwg] = s => new Schematic.DetailCommand.ExportDxfDwgGetOptionGetter(s, save_dir).GetOption(),
            };

            pcb_dict = new Dictionary<ExportFileType, Func<IPCBDataCore, IExportOption>>()
            {
                [ExportFileType.PcbNetList] = p => new PCB.DetailCommand.ExportNetListOptionGetter(p, SR.Export_PCB_NetList, save_dir).GetOption(),
                [ExportFileType.PcbReverseNetList] = p => new PCB.DetailCommand.ExportReverseNetListOptionGetter(p, SR.Export_PCB_ReverseNetList, save_dir).GetOption(),
                [ExportFileType.PcbGerbr] = p => new PCB.DetailCommand.ExportGerberOptionGetter(p, false, save_dir).GetOption(),
                [ExportFileType.PcbOdb] = p => new PCB.DetailCommand.ExportOdbOptionOptionGetter(p, save_dir, false).GetOption(),
                [ExportFileType.PcbIPC2581B] = p => new PCB.DetailCommand.ExportIPC2581BOptionOptionGetter(p, save_dir).GetOption(),
                [ExportFileType.PcbNCDrill] = p => new PCB.DetailCommand.ExportNcDrillOptionGetter(p, save_dir).GetOption(),
                [ExportFileType.PcbNCDrillChartPrint] = p => new PCB.DetailCommand.ExportNcDrillChartPrintOptionGetter(p, save_dir).GetOption(),
                [ExportFileType.PcbRenranoDesign] = p => new PCB.DetailCommand.ExportRenranoDesignOptionGetter(p, save_dir).GetOption(),
                [ExportFileType.PcbPartCoodinate] = p => new PCB.DetailCommand.ExportPartCoordinateOptionGetter(p, save_dir).GetOption(),
                [ExportFileType.PcbPartPlaceInfo] = p => new PCB.DetailCommand.ExportPartPlaceInfoOptionGetter(p, save_dir).GetOption(),
                [ExportFileType.PcbBom] = p => new PCB.DetailCommand.ExportBomListOptionGetter(p, false, save_dir).GetOption(),
                [ExportFileType.PcbTemplateBom] = p => new PCB.DetailCommand.ExportTemplateBomListOptionGetter(p, save_dir).GetOption(Path.Combine(base_dir, SR.Export_PCB_TemplateBomList)),
                [ExportFileType.PcbDxfDwg] = p => new PCB.DetailCommand.ExportDxfDwgOptionGetter(p, save_dir).GetOption(),
                [ExportFileType.PcbDSN] = p => new PCB.DetailCommand.ExportDsnOptionOptionGetter(p, save_dir).GetOption(),
                [ExportFileType.PcbIDF] = p => new PCB.DetailCommand.ExportIDFOptionOptionGetter(p, save_dir).GetOption(),
                [ExportFileType.PcbStep] = p => new PCB.DetailCommand.ExportSTEPOptionOptionGetter(p, save_dir).GetOption(),
                [ExportFileType.PcbPrintPDF] = p => new PCB.DetailCommand.ExportPdfOptionGetter(p, save_dir).GetOption(),
            };

            // The template BOM factories here and in pcb_dict locate their template by joining
            // base_dir with a resource file name, so base_dir "tpl" and name "bom.xlsx" give
            // "tpl\bom.xlsx" on Windows, while output paths still come from save_dir.
            prj_dict = new Dictionary<ExportFileType, Func<IProjectManager, IExportOption>>()
            {
                [ExportFileType.SchNetList] = p => new NetListOptionProvider(p, SR.Export_SCH_NetList, save_dir).CreateDefaultNetListOption(),
                [ExportFileType.SchLTspiceNetList] = p => new LTspiceNetListOptionProvider(p, string.Empty, save_dir).CreateDefaultOption(),
                [ExportFileType.SchExcelBom] = p => new ExcelBomOptionProvider(p, save_dir).CreateDefaultExcelBomOption(),
                [ExportFileType.SchBom] = p => new BomFileNameProvider(p, false, save_dir).CreateBomOption(),
                [ExportFileType.SchTemplateBom] = p => new TemplateBomOptionProvider(p, save_dir).CreateDefaultBomOption(Path.Combine(base_dir, SR.Export_SCH_TemplateBom)),
                [ExportFileType.SchPrintPDF] = p => new PrintFileNameProvider(p, save_dir).CreatePrintOption(),
            };
        }

        /// <summary>
        /// Runs the schematic factory for type on sch; a null lookup result returns null, which
        /// callers must check before using the option.
        /// </summary>
        public IExportOption Get(ExportFileType type, IDataCore sch)
        {
            var getter = sch_dict.At(type);
            if (getter != null) return getter(sch);

            return null;
        }

        /// <summary>
        /// Same lookup against the PCB table; null means this type has no PCB option factory.
        /// </summary>
        public IExportOption Get(ExportFileType type, IPCBDataCore pcb)
        {
            var getter = pcb_dict.At(type);
            if (getter != null) return getter(pcb);

            return null;
        }

        /// <summary>
        /// Same lookup against the project table; null means this type has no project-level option
        /// factory.
        /// </summary>
        public IExportOption Get(ExportFileType type, IProjectManager prj)
        {
            var getter = prj_dict.At(type);
            if (getter != null) return getter(prj);

            return null;
        }
    }

}
