/*
 * Writes part coordinate files for the PCB. It reads the coordinate setting from the export option
 * and pairs each panel-included object's text with its footprints. BomExporter groups these pairs,
 * and the format picks which resolver writes them. The resolver's nullable flag decides the
 * result: true lists each written file, false reports an export failure, and null gives a plain
 * invalid result. Exceptions are shown as messages.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand
{
	public class ExportPartCoordinate : IExportableFile
	{
        private Interface.Manager.IPCBDataCore _pcb;

        public ExportPartCoordinate(Interface.Manager.IPCBDataCore pcb)
		{
            _pcb = pcb;
		}

        public IExportResult ExportFile(IExportOption setting)
        {
            try
			{
				var bf_file_type = ExportFileType.PcbPartCoodinate;

				var option = setting as ExportPcbPartCoordinateOption;
				
				// If the option or its setting is of another type, the cast yields null and this
				// line throws into the catch block.
				var coordinate_setting = 
					(option!.ExportSetting as ExportPcbPartCoordinateSetting)!.PartCoordinateSetting;
				
				// A missing coordinate setting returns an invalid result with no message.
				if(coordinate_setting is null)
				{
					return new InvalidExportFileResult();
				}
				var make_text = new BomExporter(coordinate_setting);

				//すべてのFootPrint
				var panel_pair = new List<(string, FootPrint[])>();
				foreach(var p in _pcb.GetPanelIncludeObjects(Interface.Manager.GetIncludeObjectsType.All))
				{
					var text = p.Type1;
					var footprints =
						p.Type2.DataManager.DataDictionary.ObjectTypeObjects(
							PCBItemType.FootPrint).Select(p =>
							p as FootPrint).ToArray();

					panel_pair.Add((text!, footprints!));
                }
				
				// The flag tells the grouping whether the document is being edited as a panel.
				var texts = make_text.GroupFootPrints(panel_pair,
					_pcb.EditType == EditType.Panel).ToArray();

				// Starts as (null, empty) so a format that sets nothing ends in the plain invalid
				// result.
				var res = (null as bool?, new string[0]);

                var fileType = coordinate_setting.Format.ToFileType().ToBitType();
                switch (fileType)
				{
					// The CSV format (Crd) is written comma-separated; every other format as the
					// padded text table.
					case FileType.BitType.Crd:
						res = make_text.ResolveOutputFiles(option.ExportPath, texts);
						break;
					default:
						res = make_text.ResolveMountOutputFiles(option.ExportPath, texts);
						break;
				}

                switch (res.Item1)
				{
					case true:
						var export_file = new List<ValidExportFile>();
						// One ValidExportFile per path the resolver reports as written.
						foreach(var p in res.Item2)
						{
							export_file.Add(new ValidExportFile(bf_file_type, setting,
								new FileInfo(p)));
						}
						return new ValidExportFileResult(export_file);
                    case false:
						return new InvalidExportFileResult(Renrano_.Message(LanguageMessages.Message.ExportFailed));
				}
				return new InvalidExportFileResult();
			}
			catch (Exception ex)
			{
				Utility.ExceptionTool.Trap_ShowMessage(ex);
			}
			finally
			{
				// Runs after every attempt, whether it returned, failed or threw.
				Utility.GCs.RunGC();
			}
			// Reached only after an exception was caught and shown.
			return new InvalidExportFileResult(Renrano_.Message(LanguageMessages.Message.ExportFailed));
		}
	}
}
