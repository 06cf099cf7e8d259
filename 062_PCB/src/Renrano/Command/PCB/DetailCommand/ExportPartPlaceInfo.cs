/*
 * Writes placement info for the PCB's footprints to one UTF-8 text file. PlaceInfoFactory builds
 * the entries in the environment's unit, and MakeFormatCommand turns them into text. The export
 * counts as valid only if the file exists afterwards.
 */
using Renrano.Command.PCB.DetailCommand.PlaceInfo;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Renrano.Command.PCB.DetailCommand
{
	public class ExportPartPlaceInfo : IExportableFile
	{
        private Interface.Manager.IPCBDataCore _pcb;

        public ExportPartPlaceInfo(Interface.Manager.IPCBDataCore pcb)
		{
            _pcb = pcb;
		}

        public IExportResult ExportFile(IExportOption setting)
        {
			var bf_file_type = ExportFileType.PcbPartPlaceInfo;

            var option = setting as ExportPcbPartPlaceInfoOption;

			// A setting of another type returns an invalid result without a message, before the
			// try block.
			if (option!.ExportSetting is not ExportPcbPartPlaceInfoSetting)
			{
				return new InvalidExportFileResult();
			}

			try
			{
				var unit_type = _pcb.Environment.Unit.ToUnitType();

				//文字列生成クラス
				var place_info = PlaceInfoFactory.CreatePlaceInfo(
					_pcb.DataManager.DataDictionary.ObjectTypeObjects(
						PCBItemType.FootPrint).Select(p => p as FootPrint)!, unit_type);
				var create_cmd = new MakeFormatCommand();
				var text = create_cmd.MakeFormat(unit_type, place_info);

				WriteFile(text, option.ExportPath);

                // The file's presence after writing is the only success test.
                if (File.Exists(option.ExportPath))
                {
                    return new ValidExportFileResult(
                        new ValidExportFile(bf_file_type, option, new FileInfo(option.ExportPath)));
                }
			}
			catch (Exception ex)
			{
				Utility.ExceptionTool.Trap_ShowMessage(ex);
			}
			// Reached after a caught exception or when the file is missing.
			return new InvalidExportFileResult(Renrano_.Message(LanguageMessages.Message.ExportFailed));
		}

		private void WriteFile(string text, string file)
		{
			// The false argument overwrites any existing file instead of appending.
			var sw = new StreamWriter(file, false, Encoding.UTF8);
			sw.Write(text);
			sw.Close();
		}
	}
}
