using System.Collections.Generic;
using System.IO;
using System.Text;

using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility.IO;
using Path = Renrano.Utility.IO.Path;

namespace Renrano.Command.Project.DetailCommand
{
    public partial class ExportNetList
    {
        /// <summary>
        /// Writes the schematic net list of the project (ExportFileType.SchNetList) in the option's format and code page.
        /// Only an ExportSchematicsNetListOption whose setting holds a net list option is exported; a library that
        /// fails to resolve, an empty result or a failed write gives an invalid result.
        /// </summary>
        public IExportResult ExportFile(IExportOption setting)
        {
            if (!(setting is ExportSchematicsNetListOption sch_setting)) return new InvalidExportFileResult();
            if (!(sch_setting.ExportSetting is ExportSchematicsNetListSetting netlist_setting)) return new InvalidExportFileResult();
            if (!(netlist_setting.NetListOption is NetListOption option)) return new InvalidExportFileResult();
            if (!Path.IsEnablePath(sch_setting.ExportPath)) return new InvalidExportFileResult();

            List<FailedToECOItem> failed = new List<FailedToECOItem>();
            Netlist netlist = _projectManager.GetNetCalculator(false).CreateNetlist(option.PartName, ref failed, false);
            if (failed.Count > 0) return new InvalidExportFileResult(failed);

            List<string> lines = option.CreateNetList(netlist);
            if (lines == null) return new InvalidExportFileResult(System.Renrano_.Message(System.LM.Message.Mes_ExportError));
            if (!StringsWriter.Instance.Write(sch_setting.ExportPath, lines, Encoding.GetEncoding(option.EncodingCodePage)))
                return new InvalidExportFileResult(System.Renrano_.Message(System.LM.Message.Mes_ExportError));

            return new ValidExportFileResult(new ValidExportFile(ExportFileType.SchNetList, setting, new FileInfo(sch_setting.ExportPath)));
        }
    }
}
