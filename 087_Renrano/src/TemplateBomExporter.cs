/*
 * Exports a template-based BOM list for the active PCB. The constructor parses "name:value" words
 * into the output name, the template name and three boolean flags. Export chooses the output file
 * name. _create_option joins that name with the result directory and the template name with the
 * base directory, and then the export command runs. A null document throws, and documents other
 * than a PCB in PCB edit mode are skipped.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.UI.Manager;
using Renrano.Utility.Extension;
using System;
using System.IO;
using System.Linq;

internal sealed class TemplateBomExporter
{
    private ProjectManager project_;
    private IDataCoreBase current_;
    private string result_base_dir_;
    private string base_dir_;
    /// <summary>
    /// Resolved against base_dir_. If the template option is absent this stays null, and
    /// Path.Combine then throws ArgumentNullException.
    /// </summary>
    private string template_name_;
    private string out_document_name_;
    /// <summary>
    /// All three flags default to false and change only when their options are given.
    /// </summary>
    private bool is_use_bom_;
    private bool is_position_header_;
    private bool is_user_define_to_title_;

    internal static string Description
    {
        get
        {
            var desc = new System.Text.StringBuilder();
            desc.AppendLine("");
            desc.AppendLine(ResourceStrings.GetResourceString(21907));
            desc.AppendLine(ResourceStrings.GetResourceString(22000));
            desc.AppendLine(ResourceStrings.GetResourceString(21790));
            desc.AppendLine(ResourceStrings.GetResourceString(21859));
            desc.AppendLine(ResourceStrings.GetResourceString(22156));
            desc.AppendLine(ResourceStrings.GetResourceString(22072));
            desc.AppendLine(ResourceStrings.GetResourceString(22123));
            return desc.ToString();
        }
    }

    public TemplateBomExporter(ProjectManager project, IDataCoreBase current, string[] words, string base_dir, string result_base_dir)
    {
        project_ = project;
        current_ = current;
        result_base_dir_ = result_base_dir;
        // _init_option reads only words, so it can run before base_dir_ is assigned.
        _init_option(words);
        base_dir_ = base_dir;
    }

    internal void Export()
    {
        switch (current_)
        {
            case null:
                throw new Exception(ResourceStrings.GetResourceString(22103));
            case PCBDataCore pcb when pcb.EditType == Renrano.Type.EditType.PCB:
                {
                    var pjName = project_.ProjectName;
                    var doName = pcb.DoucmentName;
                    var filename = Renrano.Utility.IO.Path.SanitizeFileName(out_document_name_);
                    // There are three cases. No name gives project name + resource separator +
                    // document name + extension. A name ending in one resource suffix gets the
                    // extension appended. Any other name is used as given.
                    if (filename.IsEmpty())
                        filename = pjName + ResourceStrings.GetResourceString(22081) + doName + ResourceStrings.GetResourceString(22083);
                    else if (filename.EndsWith(ResourceStrings.GetResourceString(22438)))
                        filename += ResourceStrings.GetResourceString(22083);

                    var option = _create_option(filename);
                    _export_execute(pcb, option);
                    break;
                }
        }
    }

    private void _init_option(string[] words)
    {
        // Bare words in this list are accepted silently, without a debug break.
        var option_list = new[] { ResourceStrings.GetResourceString(22435) };
        for (int i = 0; i < words.Length; i++)
        {
            var option_array = words[i].WordSplit(new[] { ':' }).ToArray();
            if (option_array.Length == 1 && option_list.Contains(option_array[0]))
                continue;

            // Fewer than two parts means an empty split or a bare word that is not in the list, so
            // it breaks and is skipped.
            if (option_array.Length < 2)
            {
                Renrano.Utility.Debug.Setting.Break();
                continue;
            }

            // arrayの1番目がオプション名、2番目がオプション値、
            if (option_array.Length != 2)
                continue;

            // Words with three or more parts were skipped just above without a break; only exact
            // name:value pairs reach this point.
            var option_name = option_array[0];
            var option_value = option_array[1];
            if (option_name == ResourceStrings.GetResourceString(22415))
            {
                out_document_name_ = option_value;
            }
            else if (option_name == ResourceStrings.GetResourceString(22403))
            {
                template_name_ = option_value;
            }
            else if (option_name == ResourceStrings.GetResourceString(22512))
            {
                // On a parse failure TryParse stores false, so a bad value turns the flag off.
                if (!bool.TryParse(option_value, out is_use_bom_))
                    Renrano.Utility.Debug.Setting.Break();
            }
            else if (option_name == ResourceStrings.GetResourceString(22488))
            {
                if (!bool.TryParse(option_value, out is_position_header_))
                    Renrano.Utility.Debug.Setting.Break();
            }
            else if (option_name == ResourceStrings.GetResourceString(22467))
            {
                if (!bool.TryParse(option_value, out is_user_define_to_title_))
                    Renrano.Utility.Debug.Setting.Break();
            }
            else
            {
                Renrano.Utility.Debug.Setting.Break();
            }
        }
    }

    /// <summary>
    /// Both paths are plain joins; an absolute template_name_ makes Path.Combine ignore base_dir_
    /// entirely.
    /// </summary>
    private IExportOption _create_option(string filename)
    {
        var path = Path.Combine(result_base_dir_, filename);
        var template_file_path = Path.Combine(base_dir_, template_name_);
        return new Renrano.Data.ExportPcbTemplateBomListOption(path, is_use_bom_, is_position_header_, is_user_define_to_title_, template_file_path);
    }

    private void _export_execute(PCBDataCore pcb, IExportOption option)
    {
        new Renrano.Command.PCB.DetailCommand.ExecuteExport(pcb, new Renrano.Command.PCB.DetailCommand.ExportTemplateBomList(pcb), option).Execute(false, null);
    }
}
