/*
 * Turns PCB data into export files: Gerber, a bill-of-materials CSV, a DXF or DWG drawing, and a
 * reverse netlist. Each exporter's ExportFile checks that the option and its inner setting are the
 * concrete types it expects, then runs the export. It wraps the written paths in a valid result,
 * or messages in an invalid one. Option getters build those options by joining a save directory
 * with a file name taken from the document context, and the DXF/DWG getter reads its values from a
 * dialog. The DXF/DWG export passes everything through static writer fields rather than instance
 * state.
 */
using Renrano.QualenixDrawings.DxfConverter.Enums;
using Renrano.QualenixDrawings.DxfConverter.Writer;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.QFileCreator;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using Message = System.LM.Message;
using Path = System.IO.Path;

namespace Renrano.Command.PCB.DetailCommand
{
	public class ExportGerber : IExportableFile
	{
		private readonly IPCBDataCore _pcb;

		public ExportGerber(IPCBDataCore pcb)
		{
			_pcb = pcb;
		}

		public IExportResult ExportFile(IExportOption setting)
		{
			ExportFileType t = ExportFileType.PcbGerbr;
			// A mismatched option type gives an empty invalid result instead of an exception, so a
			// caller can pass any exporter any option.
			if (!(setting is ExportPcbGerberOption exportPcbGerberOption))
			{
				return new InvalidExportFileResult();
			}

			if (!(exportPcbGerberOption.ExportSetting is ExportPcbGerberSetting gerberSetting))
			{
				return new InvalidExportFileResult();
			}

			GCs.RunGC();
			List<IExportFile> fileList = new List<IExportFile>();
			ExportGerberDetailCommand command = new ExportGerberDetailCommand(_pcb, exportPcbGerberOption.ExportPath, gerberSetting.GerberSetting, false);
			ExportGerberDetailCommand.ExportGerberResult result = command.ExportGerber();
			GCs.RunGC();
			// On success, every path the command reports becomes a ValidExportFile with the same
			// option, and warnings travel with them. On failure, general error messages win over
			// the D-code message, and with neither present an empty invalid result is returned.
			if (result.IsSuccess)
			{
				foreach (string item in result.GetFilePaths())
				{
					fileList.Add(new ValidExportFile(t, setting, new FileInfo(item)));
				}

				return new ValidExportFileResult(fileList, result.GetWarningMessages());
			}

			if (result.GetErrorMessages().Any())
			{
				return new InvalidExportFileResult(result.GetErrorMessages());
			}

			if (result.DCodeErrorMessage.IsPresent())
			{
				return new InvalidExportFileResult(result.DCodeErrorMessage);
			}

			return new InvalidExportFileResult();
		}
	}
	public class ExportBomListOptionGetter : IExportFileFileNameProvider
	{
		private readonly IPCBDataCore _pcb;

		private readonly string _saveDir;

		private readonly string _exportPath;

		private readonly bool _excludeHeader;

		/// <summary>
		/// This constructor leaves the export path and save directory unset, so only
		/// GetOption(save_dir, setting) can supply a location with it.
		/// </summary>
		public ExportBomListOptionGetter(IPCBDataCore pcb)
		{
			_pcb = pcb;
		}

		public ExportBomListOptionGetter(IPCBDataCore pcb, string export_path, bool exclude_header)
		{
			_pcb = pcb;
			_exportPath = export_path;
			_excludeHeader = exclude_header;
		}

		public ExportBomListOptionGetter(IPCBDataCore pcb, bool exclude_header, string save_dir)
		{
			_pcb = pcb;
			_saveDir = save_dir;
			_excludeHeader = exclude_header;
		}

		public ExportPcbBomListOption GetOption()
		{
			string text = _exportPath;
			// An explicit export path wins; otherwise the name is placed under the save directory,
			// so project "Main" and document "Top" under "out" give "out/Main_Top.csv".
			if (Utilitiy_.IsEmpty(text))
			{
				text = Path.Combine(_saveDir, GetFileName(new PcbDocumentContext(_pcb), null));
			}

			// Every BOM choice is read from the PCB environment's BomSetting at the moment of the
			// call, not stored when the getter is made.
			return new ExportPcbBomListOption(_pcb.Environment.BomSetting.AttributeHeader, _pcb.Environment.BomSetting.IsCountNoMountParts, _pcb.Environment.BomSetting.IsGroupingSameAttribute, _pcb.Environment.BomSetting.IsGroupingViewFormatListing, _pcb.Environment.BomSetting.IsViewNoneBomExportLibrary, _pcb.Environment.BomSetting.VariationName, text, _excludeHeader);
		}

		public ExportPcbBomListOption GetOption(string save_dir, IExportSetting setting)
		{
			return new ExportPcbBomListOption(Path.Combine(save_dir, GetFileName(new PcbDocumentContext(_pcb), null)), setting);
		}

		/// <summary>
		/// The setting is ignored, so every BOM file name depends only on the project and document
		/// names, such as "Main_Top.csv".
		/// </summary>
		public string GetFileName(IDocumentContext context, IExportSetting setting)
		{
			return context.GetProjectName() + "_" + context.GetDocumentName() + ".csv";
		}
	}
	public class ExportBomList : IExportableFile
	{
		private readonly IPCBDataCore _pcb;

		public ExportBomList(IPCBDataCore pcb)
		{
			_pcb = pcb;
		}

		public IExportResult ExportFile(IExportOption setting)
		{
			ExportFileType t = ExportFileType.PcbBom;
			if (!(setting is ExportPcbBomListOption exportPcbBomListOption))
			{
				return new InvalidExportFileResult();
			}

			if (!(exportPcbBomListOption.ExportSetting is ExportPcbBomListSetting exportPcbBomListSetting))
			{
				return new InvalidExportFileResult();
			}

			// The BOM data is created from the PCB and the setting before the header names are
			// converted below.
			IPCBBOMDatas pCBBOMDatas = RenranoModule.UIDialog.CreatePCBBOMDatas(_pcb, exportPcbBomListSetting);
			// Names are rewritten on the setting's own header objects, so the converted names stay
			// in the setting after this call returns.
			foreach (BomSettingAttributeHeader item in exportPcbBomListSetting.AttributeHeader)
			{
				item.AttributeName = DefinitionedAttribute.ConvertAttributeNameToExport(item.AttributeName);
			}

			// Success needs both the CSV writer returning true and the file existing afterwards.
			// Rows are sorted ascending on the setting's sorted attribute, and ExcludeHeader is
			// passed through.
			if (pCBBOMDatas.GetCalcData(exportPcbBomListSetting.AttributeHeader.ToList(), exportPcbBomListSetting.ToBomSetting().GetSortedAttribute(), SortDirectionType.Ascending, exportPcbBomListSetting.ExcludeHeader).ExportCSVFile(exportPcbBomListOption.ExportPath) && File.Exists(exportPcbBomListOption.ExportPath))
			{
				return new ValidExportFileResult(new ValidExportFile(t, setting, new FileInfo(exportPcbBomListOption.ExportPath)));
			}

			return new InvalidExportFileResult();
		}
	}
	public class ExportDxfDwgOptionGetter : IExportFileFileNameProvider
	{
		private readonly IPCBDataCore _pcb;

		private readonly string _saveDir;

		public ExportDxfDwgOptionGetter(IPCBDataCore pcb)
		{
			_pcb = pcb;
		}

		public ExportDxfDwgOptionGetter(IPCBDataCore pcb, string save_dir)
		{
			_pcb = pcb;
			_saveDir = save_dir;
		}

		/// <summary>
		/// Returns null when the dialog is cancelled or closed without a result, since
		/// GetValueOrDefault turns null into false. It also returns null after an exception, once
		/// the trap and an error dialog have been shown.
		/// </summary>
		public ExportPcbDxfDwgOption GetOptionByDialog()
		{
			try
			{
				using (IExportDXFPCBDialog iExportDXFPCBDialog = RenranoModule.UIDialog.CreateExportDXFPCBDialog(_pcb))
				{
					if (iExportDXFPCBDialog.ShowDialog().GetValueOrDefault())
					{
						return new ExportPcbDxfDwgOption(iExportDXFPCBDialog.BlockMode, iExportDXFPCBDialog.ExportPath, iExportDXFPCBDialog.Objectlist, iExportDXFPCBDialog.Layerlist, iExportDXFPCBDialog.RouteCapMode, iExportDXFPCBDialog.OnePathMode, iExportDXFPCBDialog.TeaDropMode, iExportDXFPCBDialog.TextLineMode, iExportDXFPCBDialog.SelectedDwgVersion, iExportDXFPCBDialog.SelectedMeasurementValue, iExportDXFPCBDialog.SelectedSaveType, iExportDXFPCBDialog.SelectedRouteType);
					}
				}

				return null;
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
				RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(Message.EX_FILEWRITE_MSG2), MessageDialog_CaptionType.ERROR);
			}

			return null;
		}

		/// <summary>
		/// Reads the dialog's current values without showing it and disposes the dialog afterwards.
		/// The path needs the save directory from the two-argument constructor.
		/// </summary>
		public ExportPcbDxfDwgOption GetOption()
		{
			using (IExportDXFPCBDialog iExportDXFPCBDialog = RenranoModule.UIDialog.CreateExportDXFPCBDialog(_pcb))
			{
				ExportPcbDxfDwgSetting setting = new ExportPcbDxfDwgSetting(iExportDXFPCBDialog.BlockMode, iExportDXFPCBDialog.Objectlist, iExportDXFPCBDialog.Layerlist, iExportDXFPCBDialog.RouteCapMode, iExportDXFPCBDialog.OnePathMode, iExportDXFPCBDialog.TeaDropMode, iExportDXFPCBDialog.TextLineMode, iExportDXFPCBDialog.SelectedDwgVersion, iExportDXFPCBDialog.SelectedMeasurementValue, iExportDXFPCBDialog.SelectedSaveType, iExportDXFPCBDialog.SelectedRouteType);
				return new ExportPcbDxfDwgOption(Path.Combine(_saveDir, GetFileName(new PcbDocumentContext(_pcb), setting)), setting);
			}
		}

		public ExportPcbDxfDwgOption GetOption(string save_dir, IExportSetting setting)
		{
			// Off the UI thread, the same call is run synchronously on the dispatcher and its
			// result is handed back. The inner call then takes the direct path below, so the
			// option and document context are always built on the UI thread.
			if (!Application.Current.Dispatcher.CheckAccess())
			{
				ExportPcbDxfDwgOption res = null;
				Application.Current.Dispatcher.Invoke(() => res = GetOption(save_dir, setting));
				return res;
			}

			return new ExportPcbDxfDwgOption(Path.Combine(save_dir, GetFileName(new PcbDocumentContext(_pcb), setting)), setting);
		}

		public string GetFileName(IDocumentContext context, IExportSetting setting)
		{
			// Only a DXF/DWG setting with the DXF save type gives ".dxf"; any other setting, null
			// included, gives ".dwg". Document "Top" gives "Top.dxf" or "Top.dwg".
			if (setting is ExportPcbDxfDwgSetting exportPcbDxfDwgSetting && exportPcbDxfDwgSetting.SelectedSaveType == ExportDXFDialog_SaveType.DXF)
			{
				return context.GetDocumentName() + ".dxf";
			}

			return context.GetDocumentName() + ".dwg";
		}
	}
	public class ExportDxfDwg : IExportableFile
	{
		private readonly IPCBDataCore _pcb;

		public ExportDxfDwg(IPCBDataCore pcb)
		{
			_pcb = pcb;
		}

		public IExportResult ExportFile(IExportOption setting)
		{
			ExportFileType t = ExportFileType.PcbDxfDwg;
			if (!(setting is ExportPcbDxfDwgOption exportPcbDxfDwgOption))
			{
				return new InvalidExportFileResult();
			}

			if (!(exportPcbDxfDwgOption.ExportSetting is ExportPcbDxfDwgSetting exportPcbDxfDwgSetting))
			{
				return new InvalidExportFileResult();
			}

			// OdWriteParam and QualenixDxfWriter are static, so every field is reset and set again on
			// each export; two exports running at once would share this state.
			OdWriteParam.Initialize();
			OdWriteParam.path = exportPcbDxfDwgOption.ExportPath;
			OdWriteParam.type = exportPcbDxfDwgSetting.SelectedSaveType;
			OdWriteParam.version = exportPcbDxfDwgSetting.SelectedDwgVersion;
			OdWriteParam.measurement = exportPcbDxfDwgSetting.SelectedMeasurementValue;
			OdWriteParam.blockmode = exportPcbDxfDwgSetting.BlockMode;
			OdWriteParam.onepathmode = exportPcbDxfDwgSetting.OnePathMode;
			OdWriteParam.teadropmode = exportPcbDxfDwgSetting.TeaDropMode;
			OdWriteParam.textlinemode = exportPcbDxfDwgSetting.TextLineMode;
			OdWriteParam.routemode = exportPcbDxfDwgSetting.SelectedRouteType;
			OdWriteParam.routecap = exportPcbDxfDwgSetting.RouteCapMode;
			OdWriteParam.Objectlist = exportPcbDxfDwgSetting.ObjectList.ToList();
			// Layers are keyed by their (Type1, Type2) pair, and each pair must be unique, because
			// ToDictionary throws on a repeated key.
			List<NotifyPair<int, string, string, bool, uint>> list = QualenixDxfWriter.GetPcbLayerList(_pcb.Environment.LayerSetting).ToList();
			Dictionary<(int, string), NotifyPair<int, string, string, bool, uint>> dictionary = list.ToDictionary((NotifyPair<int, string, string, bool, uint> p) => (p.Type1, p.Type2), (NotifyPair<int, string, string, bool, uint> p) => p);
			// Every layer is switched off first, so only layers named in the setting's list are
			// turned back on. The dictionary holds the same objects as the list, so these changes
			// show up in the list handed to the writer.
			foreach (NotifyPair<int, string, string, bool, uint> value in dictionary.Values)
			{
				value.Type4 = false;
			}

			// Each matching layer takes the setting's Type4 and Type5. A setting entry with no
			// matching PCB layer is skipped.
			foreach (NotifyPair<int, string, string, bool, uint> item in exportPcbDxfDwgSetting.LayerList)
			{
				(int, string) key = (item.Type1, item.Type2);
				if (dictionary.TryGetValue(key, out var value2))
				{
					value2.Type4 = item.Type4;
					value2.Type5 = item.Type5;
				}
			}

			OdWriteParam.Layerlist = list;
			// Groups layer names by Type1 for every layer, switched off or not. For example,
			// (1,"A"), (1,"B") and (2,"A") give {1:{A,B}, 2:{A}}.
			Dictionary<int, HashSet<string>> dictionary2 = new Dictionary<int, HashSet<string>>();
			foreach (NotifyPair<int, string, string, bool, uint> item2 in OdWriteParam.Layerlist)
			{
				int type = item2.Type1;
				string type2 = item2.Type2;
				if (!dictionary2.ContainsKey(type))
				{
					dictionary2[type] = new HashSet<string>();
				}

				dictionary2[type].Add(type2);
			}

			// The panel objects for those layers go into a static writer field. Write then reads
			// it, and Finalize runs before the result is checked, whether or not the write
			// succeeded.
			QualenixDxfWriter._pcbdic = _pcb.GetPanelIncludeObjects(dictionary2);
			bool num = QualenixDxfWriter.Write(OdDocumentType.PCB);
			QualenixDxfWriter.Finalize();
			if (num)
			{
				return new ValidExportFileResult(new ValidExportFile(t, setting, new FileInfo(exportPcbDxfDwgOption.ExportPath)));
			}

			return new InvalidExportFileResult(Renrano_.Message(Message.EX_FILEWRITE_MSG2));
		}
	}
	public class ExportReverseNetList : IExportableFile
	{
		private readonly IPCBDataCore _pcb;

		public ExportReverseNetList(IPCBDataCore pcb)
		{
			_pcb = pcb;
		}

		public IExportResult ExportFile(IExportOption setting)
		{
			ExportFileType t = ExportFileType.PcbReverseNetList;
			if (!(setting is ExportPcbReverseNetListOption exportPcbReverseNetListOption))
			{
				return new InvalidExportFileResult();
			}

			if (!(exportPcbReverseNetListOption.ExportSetting is ExportPcbReverseNetListSetting exportPcbReverseNetListSetting))
			{
				return new InvalidExportFileResult();
			}

			NetListOption netListOption = exportPcbReverseNetListSetting.NetListOption;
			PCBReverseNetlistSetting nPnL_ReverseNetlist = exportPcbReverseNetListSetting.NetListSetting;
			// Both the output-format option and the reverse-netlist setting are required; if
			// either is missing, nothing is created.
			if (netListOption == null || nPnL_ReverseNetlist == null)
			{
				return new InvalidExportFileResult();
			}

			// The export path is checked before any netlist work starts, so a bad path fails
			// without running the progress worker.
			if (!Renrano.Utility.IO.Path.IsEnablePath(exportPcbReverseNetListOption.ExportPath))
			{
				return new InvalidExportFileResult();
			}

			List<FailedToECOItem> failedToECOItems = new List<FailedToECOItem>();
			Netlist loadedNetlist = null;
			ReverseNetList reverseNetList = new ReverseNetList(_pcb, true, netListOption.PartName, nPnL_ReverseNetlist, true);
			// The delegate fills loadedNetlist and failedToECOItems, and both are read only after
			// the worker's using block has ended.
			using (IProgressWorker progressWorker = RenranoModule.UI.CreateProgressWorker(delegate
			{
				loadedNetlist = reverseNetList.Create(failedToECOItems);
			}, reverseNetList))
			{
				progressWorker.Run();
			}

			// Any ECO failure makes the export invalid, even when a netlist was created.
			if (failedToECOItems.Count > 0)
			{
				return new InvalidExportFileResult(failedToECOItems);
			}

			// The netlist lines are written in the option's code page. A null line list and a
			// failed write both give the same file-write message.
			List<string> list = netListOption.CreateNetList(loadedNetlist);
			if (list != null)
			{
				if (StringsWriter.Instance.Write(exportPcbReverseNetListOption.ExportPath, list, Encoding.GetEncoding(netListOption.EncodingCodePage)))
				{
					// Prohibited errors do not fail the export: each one becomes a
					// ProhibitedWarning alongside the written file.
					if (loadedNetlist.ProhibitedErrorList.Count > 0)
					{
						return new ValidExportFileResult(new ValidExportFile[1]
						{
							new ValidExportFile(t, setting, new FileInfo(exportPcbReverseNetListOption.ExportPath))
						}, loadedNetlist.ProhibitedErrorList.Select((string p) => new ProhibitedWarning(p)));
					}

					return new ValidExportFileResult(new ValidExportFile(t, setting, new FileInfo(exportPcbReverseNetListOption.ExportPath)));
				}

				return new InvalidExportFileResult(Renrano_.Message(Message.EX_FILEWRITE_MSG2));
			}

			return new InvalidExportFileResult(Renrano_.Message(Message.EX_FILEWRITE_MSG2));
		}
	}
}
