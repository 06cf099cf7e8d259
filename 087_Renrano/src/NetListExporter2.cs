/*
 * Exports a net list file for the current schematic or PCB document and retries until the file
 * appears. The constructor takes the CAD type, part name, value name and an optional output file
 * name from fixed word positions. Export waits briefly, then calls _run_export_net_list up to five
 * times with a one-second pause after each failed try, and logs the retry count and any final
 * failure through the shared logger. Each try builds a NetListOption, runs the schematic or PCB
 * export command, and counts as a success only when the target file exists.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using Renrano.Data;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Path = Renrano.Utility.IO.Path;
using Manager = Renrano.UI.Manager;
using Interface = Renrano.Interface;
using Type = Renrano.Type;

internal sealed class NetListExporter2
{
    #region Description Cl 
    internal static string Description
    {
        get
        {
            // Help text: an empty line, then a fixed sequence of resource strings, one per line.
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("");
            builder.AppendLine(ResourceStrings.GetResourceString(17726));
            builder.AppendLine(ResourceStrings.GetResourceString(17696));
            builder.AppendLine(ResourceStrings.GetResourceString(17784));
            builder.AppendLine(ResourceStrings.GetResourceString(17755));
            builder.AppendLine(ResourceStrings.GetResourceString(18101));
            builder.AppendLine(ResourceStrings.GetResourceString(18064));
            builder.AppendLine(ResourceStrings.GetResourceString(18154));
            builder.AppendLine(ResourceStrings.GetResourceString(18112));
            builder.AppendLine(ResourceStrings.GetResourceString(17953));
            builder.AppendLine(ResourceStrings.GetResourceString(18043));
            builder.AppendLine(ResourceStrings.GetResourceString(18006));
            builder.AppendLine(ResourceStrings.GetResourceString(18353));
            builder.AppendLine(ResourceStrings.GetResourceString(18312));
            builder.AppendLine(ResourceStrings.GetResourceString(18403));
            builder.AppendLine(ResourceStrings.GetResourceString(18230));
            builder.AppendLine(ResourceStrings.GetResourceString(18190));
            builder.AppendLine(ResourceStrings.GetResourceString(18278));
            builder.AppendLine(ResourceStrings.GetResourceString(18241));
            builder.AppendLine(ResourceStrings.GetResourceString(18595));
            builder.AppendLine(ResourceStrings.GetResourceString(18682));
            builder.AppendLine(ResourceStrings.GetResourceString(18646));
            builder.AppendLine(ResourceStrings.GetResourceString(18487));
            builder.AppendLine(ResourceStrings.GetResourceString(18445));
            builder.AppendLine(ResourceStrings.GetResourceString(18539));
            builder.AppendLine(ResourceStrings.GetResourceString(18507));
            builder.AppendLine(ResourceStrings.GetResourceString(18849));
            builder.AppendLine(ResourceStrings.GetResourceString(18939));
            builder.AppendLine(ResourceStrings.GetResourceString(18897));
            builder.AppendLine(ResourceStrings.GetResourceString(18738));
            builder.AppendLine(ResourceStrings.GetResourceString(18700));
            builder.AppendLine(ResourceStrings.GetResourceString(18796));
            builder.AppendLine(ResourceStrings.GetResourceString(18760));
            builder.AppendLine(ResourceStrings.GetResourceString(19111));
            builder.AppendLine(ResourceStrings.GetResourceString(19192));
            builder.AppendLine(ResourceStrings.GetResourceString(19152));
            builder.AppendLine(ResourceStrings.GetResourceString(18983));
            builder.AppendLine(ResourceStrings.GetResourceString(19062));
            builder.AppendLine(ResourceStrings.GetResourceString(19022));
            builder.AppendLine(ResourceStrings.GetResourceString(19364));
            builder.AppendLine(ResourceStrings.GetResourceString(19330));
            builder.AppendLine(ResourceStrings.GetResourceString(19416));
            builder.AppendLine(ResourceStrings.GetResourceString(19258));
            builder.AppendLine(ResourceStrings.GetResourceString(19222));
            builder.AppendLine(ResourceStrings.GetResourceString(19294));
            builder.AppendLine(ResourceStrings.GetResourceString(19622));
            builder.AppendLine(ResourceStrings.GetResourceString(19694));
            builder.AppendLine(ResourceStrings.GetResourceString(19657));
            builder.AppendLine(ResourceStrings.GetResourceString(19499));
            builder.AppendLine(ResourceStrings.GetResourceString(19580));
            builder.AppendLine(ResourceStrings.GetResourceString(19571));
            builder.AppendLine(ResourceStrings.GetResourceString(19530));
            builder.AppendLine(ResourceStrings.GetResourceString(19878));
            builder.AppendLine(ResourceStrings.GetResourceString(19962));
            return builder.ToString();
        }
    }
    #endregion

    #region Build
    /// <summary>
    /// The original command line, which is quoted in the failure log message.
    /// </summary>
    private string _line;
    private Manager.ProjectManager _project;
    private Interface.Manager.IDataCoreBase _current;
    /// <summary>
    /// The shared logger; every message from this class goes to its netlist channel.
    /// </summary>
    private FlushedLogger _logger;
    #endregion

    #region Build Option
    private string _cad_type;
    private string _part_name;
    private string _value_name;
    /// <summary>
    /// Holds the output file name; when it is empty, a default name built from the CAD type and
    /// project is used.
    /// </summary>
    private string _current_options;
    private string _result_base_dir;
    #endregion

    #region Build

    /// <summary>
    /// Execute commands of exporting a net list.
    /// </summary>
    /// <param name="project">The target ProjectManager.</param>
    public NetListExporter2(string line, Manager.ProjectManager project, Interface.Manager.IDataCoreBase current, FlushedLogger logger, string[] words, string result_base_dir)
    {
        _line = line;

        _project = project;
        _current = current;

        // Word 0 is not read here; words 1 to 4 are the CAD type, part name, value name and output
        // file name. Only the file name gets a ?? fallback to empty.
        _cad_type = words.At(1);
        _part_name = words.At(2);
        _value_name = words.At(3);
        _current_options = words.At(4) ?? string.Empty;

        _result_base_dir = result_base_dir;

        // An empty part name defaults to partname; the value name has no default.
        if (_part_name.IsEmpty()) _part_name = "partname";

        _logger = logger;
    }
    #endregion


    internal void Export()
    {
        switch (_current)
        {
            // A null document throws before any wait or export attempt.
            case null:
                throw new Exception("Instanceのコピーがエラー終了しました");
            default:
                // The worst case is 600 ms plus five failed tries, each followed by a 1000 ms
                // sleep, which is about 5.6 s plus the export time itself.
                Thread.Sleep(600);

                var result = false;
                var trial = 0;

                for (; trial < 5; trial++)    // 5 try for each 1000 which are 5 sec.
                {
                    if (_run_export_net_list())
                    {
                        result = true;
                        break;
                    }
                    Thread.Sleep(1000);
                }
                // trial counts the failed tries before a success, or is 5 when all tries failed. A
                // success on the third try logs 2, and a first-try success logs nothing.
                if (trial > 0)
                {
                    var message1 = ResourceStrings.GetResourceString(19770).F(_cad_type, trial);
                    _logger.Out("netlist", message1);
                }
                if (result)
                    return;
                // Logged only after all five tries have failed, following the retry-count message.
                var message = "Command line (" + _line + ") is failed.";
                _logger.Out("netlist", message);
                break;
        }
    }

    /// <summary>
    /// Runs one export attempt. It returns true when _current is neither a schematic DataCore nor a
    /// PCBDataCore, since then no branch runs.
    /// </summary>
    private bool _run_export_net_list()
    {
        NetListOption option = new NetListOption();
        option.CadType = _cad_type;
        option.PartName = _part_name;
        option.ValueName = _value_name;
        // The output encoding is fixed to UTF-8 through its code page number.
        option.EncodingCodePage = Encoding.UTF8.CodePage;

        //ネットリスト出力
        if (_current is Manager.DataCore current && current.EditType == Type.EditType.Schematic)
        {
            var fileName = _current_options;
            if (fileName.IsEmpty())
            {
                // The default name lower-cases the CAD type, so type ABC in project P gives
                // abc_net_P.txt.
                fileName = $"{_cad_type.ToLower()}_net_{_project.ProjectName}.txt";
            }

            // Sanitizing comes after the default, so both given and default names pass through it,
            // and the same sanitized name is used for writing and for the existence check.
            fileName = Path.SanitizeFileName(fileName);
            var sch_net_list = new ExportSchematicsNetListOption(System.IO.Path.Combine(_result_base_dir, fileName), option);
            new Renrano.Command.Project.DetailCommand.ExecuteExportNetList(_project, new Renrano.Command.Project.DetailCommand.ExportNetList(_project), sch_net_list).Execute();

            // Success is judged only by the file existing after the command returns.
            if (!File.Exists(System.IO.Path.Combine(_result_base_dir, fileName)))
                return false;
        }
        else if (_current is Manager.PCBDataCore pcb && pcb.EditType == Type.EditType.PCB)
        {
            var fileName = _current_options;
            if (fileName.IsEmpty())
            {
                // The PCB default adds the document name, so document Top gives abc_net_P_Top.txt.
                fileName = $"{_cad_type.ToLower()}_net_{_project.ProjectName}_{pcb.DoucmentName}.txt";
            }

            fileName = Path.SanitizeFileName(fileName);
            // The PCB export also takes the PCB environment's netlist setting, which the schematic
            // path does not pass.
            var pcb_net_list = new ExportPcbNetListOption(System.IO.Path.Combine(_result_base_dir, fileName), option, pcb.Environment.NetlistSetting);
            new Renrano.Command.PCB.DetailCommand.ExecuteExportNetList(pcb, new Renrano.Command.PCB.DetailCommand.ExportNetList(pcb), pcb_net_list).Execute();

            if (!File.Exists(System.IO.Path.Combine(_result_base_dir, fileName)))
                return false;
        }

        return true;
    }
}
