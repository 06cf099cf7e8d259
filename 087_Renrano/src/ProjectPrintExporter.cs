/*
 * Prints the active document to a PDF in the result directory. The color mode and an outline-merge
 * flag come from "name:value" options on the command line. The constructor sets defaults (color,
 * no merge) before _init_option parses the words, so an option only overrides the value it names.
 * Export picks settings by document kind. A schematic prints the project with fixed settings,
 * while PCB and panel documents get their option from ExportPdfOptionGetter and run the same PDF
 * export command. A null document throws, and any other kind is skipped.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.UI.Manager;
using Renrano.Utility.Extension;
using System;
using System.Linq;

internal sealed class ProjectPrintExporter
{
    private ProjectManager project_;
    private IDataCoreBase current_;
    private string result_base_dir_;
    /// <summary>
    /// Applied only when printing PCB and panel documents; the schematic branch ignores both this
    /// and the color type.
    /// </summary>
    private bool is_marge_outline_;
    private PrinterSettingData.PrintColorType color_type_;

    internal static string Description
    {
        get
        {
            var desc = new System.Text.StringBuilder();
            desc.AppendLine("");
            desc.AppendLine(ResourceStrings.GetResourceString(26557));
            desc.AppendLine(ResourceStrings.GetResourceString(26544));
            desc.AppendLine(ResourceStrings.GetResourceString(26589));
            desc.AppendLine(ResourceStrings.GetResourceString(26389));
            return desc.ToString();
        }
    }

    public ProjectPrintExporter(ProjectManager project, IDataCoreBase current, string[] words, string result_base_dir)
    {
        project_ = project;
        current_ = current;
        result_base_dir_ = result_base_dir;
        // Defaults must be set before _init_option, which overwrites them only when a matching
        // option is present.
        is_marge_outline_ = false;
        color_type_ = PrinterSettingData.PrintColorType.Color;
        _init_option(words);
    }

    internal void Export()
    {
        switch (current_)
        {
            case null:
                throw new Exception(ResourceStrings.GetResourceString(26378));
            case DataCore dc when dc.EditType == Renrano.Type.EditType.Schematic:
                {
                    var setting = new PrinterSettingData();
                    // Each branch starts from a setting reset under the same resource-named
                    // profile and then applies its own overrides.
                    setting.ResetSetting(ResourceStrings.GetResourceString(26484), false);
                    // Sheet-type flags, project mode and copy count are fixed here rather than
                    // taken from command-line options.
                    setting.SchPrintTargetSheetTypeFlags = 1;
                    setting.IsProject = true;
                    setting.CopyCount = 1;
                    // The file name is the project name plus a resource suffix, and a resource
                    // extension is appended when the path is built.
                    var filename = project_.GetProjectName() + ResourceStrings.GetResourceString(26467);
                    var filepath = System.IO.Path.Combine(result_base_dir_, filename + ResourceStrings.GetResourceString(26456));
                    var exportSettingData = ExportSchematicsPrintSetting.From(setting);
                    var option = new ExportSchematicsPrintOption(filepath, exportSettingData);
                    if (option == null)
                        return;
                    new Renrano.Command.Project.DetailCommand.ExecuteExport(project_, new Renrano.Command.Project.DetailCommand.ExportPdf(project_), option).Execute(false, null);
                    break;
                }
            case PCBDataCore pcb when pcb.EditType == Renrano.Type.EditType.PCB:
                {
                    var exportSetting = pcb.Environment.PCBExportSetting;
                    var setting = new PrinterSettingData();
                    setting.ResetSetting(ResourceStrings.GetResourceString(26484), false);
                    setting.OutputColor = color_type_;
                    setting.IsMargeOutline = is_marge_outline_;
                    // GetOption may return null, in which case nothing is exported and no error is
                    // raised.
                    var option = new Renrano.Command.PCB.DetailCommand.ExportPdfOptionGetter(pcb, result_base_dir_, exportSetting, setting).GetOption();
                    if (option == null)
                        return;

                    new Renrano.Command.PCB.DetailCommand.ExecuteExport(pcb, new Renrano.Command.PCB.DetailCommand.ExportPdf(pcb), option).Execute(false, null);
                    break;
                }
            case PanelDataCore panel when panel.EditType == Renrano.Type.EditType.Panel:
                {
                    var exportSetting = panel.Environment.PCBExportSetting;
                    var setting = new PrinterSettingData();
                    setting.ResetSetting(ResourceStrings.GetResourceString(26484), false);
                    setting.OutputColor = color_type_;
                    setting.IsMargeOutline = is_marge_outline_;
                    var option = new Renrano.Command.PCB.DetailCommand.ExportPdfOptionGetter(panel, result_base_dir_, exportSetting, setting).GetOption();
                    if (option == null)
                        return;

                    new Renrano.Command.PCB.DetailCommand.ExecuteExport(panel, new Renrano.Command.PCB.DetailCommand.ExportPdf(panel), option).Execute(false, null);
                    break;
                }
        }
    }

    /// <summary>
    /// Each word is split on ':'. A two-part word is an option name and value. A one-part word is
    /// accepted only if it equals the command name, words[0]. Anything else (an empty split, three
    /// or more parts such as "a:b:c", an unknown name or an unknown color value) triggers
    /// Debug.Setting.Break and is then skipped.
    /// </summary>
    private void _init_option(string[] words)
    {
        var command_name = words[0];
        // Starting at 0 includes the command name itself, which the one-part check below lets
        // through without a break.
        for (int i = 0; i < words.Length; i++)
        {
            var option_array = words[i].WordSplit(new[] { ':' }).ToArray();
            if (option_array.Length == 0)
            {
                Renrano.Utility.Debug.Setting.Break();
                continue;
            }
            if (option_array.Length != 2)
            {
                if (option_array[0] != command_name)
                    Renrano.Utility.Debug.Setting.Break();
                continue;
            }

            var option_name = option_array[0];
            var option_value = option_array[1];
            if (option_name == ResourceStrings.GetResourceString(26453))
            {
                if (option_value == ResourceStrings.GetResourceString(26808))
                    color_type_ = PrinterSettingData.PrintColorType.Color;
                else if (option_value == ResourceStrings.GetResourceString(26806))
                    color_type_ = PrinterSettingData.PrintColorType.Grayscale;
                else if (option_value == ResourceStrings.GetResourceString(26792))
                    color_type_ = PrinterSettingData.PrintColorType.Monochrome;
                else
                    Renrano.Utility.Debug.Setting.Break();
            }
            else if (option_name == ResourceStrings.GetResourceString(26441))
            {
                // TryParse writes false into the field on failure, so an unparseable value resets
                // the merge flag to false rather than keeping the earlier value.
                if (!bool.TryParse(option_value, out is_marge_outline_))
                    Renrano.Utility.Debug.Setting.Break();
            }
            else
            {
                Renrano.Utility.Debug.Setting.Break();
            }
        }
    }
}
