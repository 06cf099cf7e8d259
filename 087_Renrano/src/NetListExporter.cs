/*
 * Exports a reverse netlist for the active PCB document as one batch step. The constructor takes
 * positional arguments from the split command line (CAD type, part name, value name and an
 * optional output file name) plus the result directory. Export builds the output path, packs the
 * arguments into a NetListOption, runs the netlist export command and then checks that the file
 * exists. Only a PCB document in PCB edit mode produces output. Any other non-null document is
 * skipped without error, and a null document raises an exception.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.UI.Manager;
using Renrano.Utility.Extension;
using System;
using System.IO;
using System.Text;

internal sealed class NetListExporter
{
    private IDataCoreBase current_;
    private string result_base_dir_;
    private string cad_type_;
    private string part_name_;
    private string value_name_;
    private string filename_;
    /// <summary>
    /// The raw command line, kept only to be quoted in the error raised when no output file is
    /// found.
    /// </summary>
    private string line_;

    /// <summary>
    /// Usage text assembled from localized resource lines in a fixed order, one per line, after a
    /// leading blank line that separates it from earlier output.
    /// </summary>
    internal static string Description
    {
        get
        {
            var desc = new StringBuilder();
            desc.AppendLine("");
            desc.AppendLine(ResourceStrings.GetResourceString(26837));
            desc.AppendLine(ResourceStrings.GetResourceString(26682));
            desc.AppendLine(ResourceStrings.GetResourceString(26642));
            desc.AppendLine(ResourceStrings.GetResourceString(26733));
            desc.AppendLine(ResourceStrings.GetResourceString(26703));
            desc.AppendLine(ResourceStrings.GetResourceString(27050));
            desc.AppendLine(ResourceStrings.GetResourceString(27132));
            desc.AppendLine(ResourceStrings.GetResourceString(27098));
            desc.AppendLine(ResourceStrings.GetResourceString(26939));
            desc.AppendLine(ResourceStrings.GetResourceString(26893));
            desc.AppendLine(ResourceStrings.GetResourceString(26984));
            desc.AppendLine(ResourceStrings.GetResourceString(26955));
            desc.AppendLine(ResourceStrings.GetResourceString(27298));
            desc.AppendLine(ResourceStrings.GetResourceString(27381));
            desc.AppendLine(ResourceStrings.GetResourceString(27336));
            desc.AppendLine(ResourceStrings.GetResourceString(27168));
            desc.AppendLine(ResourceStrings.GetResourceString(27256));
            desc.AppendLine(ResourceStrings.GetResourceString(27227));
            desc.AppendLine(ResourceStrings.GetResourceString(27573));
            desc.AppendLine(ResourceStrings.GetResourceString(27532));
            desc.AppendLine(ResourceStrings.GetResourceString(27624));
            desc.AppendLine(ResourceStrings.GetResourceString(27593));
            desc.AppendLine(ResourceStrings.GetResourceString(27431));
            desc.AppendLine(ResourceStrings.GetResourceString(27517));
            desc.AppendLine(ResourceStrings.GetResourceString(27485));
            desc.AppendLine(ResourceStrings.GetResourceString(27835));
            desc.AppendLine(ResourceStrings.GetResourceString(27789));
            desc.AppendLine(ResourceStrings.GetResourceString(27883));
            desc.AppendLine(ResourceStrings.GetResourceString(27844));
            desc.AppendLine(ResourceStrings.GetResourceString(27686));
            desc.AppendLine(ResourceStrings.GetResourceString(27654));
            desc.AppendLine(ResourceStrings.GetResourceString(27746));
            desc.AppendLine(ResourceStrings.GetResourceString(28089));
            desc.AppendLine(ResourceStrings.GetResourceString(28050));
            desc.AppendLine(ResourceStrings.GetResourceString(28138));
            desc.AppendLine(ResourceStrings.GetResourceString(27961));
            desc.AppendLine(ResourceStrings.GetResourceString(27912));
            desc.AppendLine(ResourceStrings.GetResourceString(28000));
            desc.AppendLine(ResourceStrings.GetResourceString(28350));
            desc.AppendLine(ResourceStrings.GetResourceString(28308));
            desc.AppendLine(ResourceStrings.GetResourceString(28402));
            desc.AppendLine(ResourceStrings.GetResourceString(28364));
            desc.AppendLine(ResourceStrings.GetResourceString(28200));
            desc.AppendLine(ResourceStrings.GetResourceString(28272));
            desc.AppendLine(ResourceStrings.GetResourceString(28600));
            desc.AppendLine(ResourceStrings.GetResourceString(28544));
            desc.AppendLine(ResourceStrings.GetResourceString(28643));
            desc.AppendLine(ResourceStrings.GetResourceString(28477));
            desc.AppendLine(ResourceStrings.GetResourceString(28438));
            desc.AppendLine(ResourceStrings.GetResourceString(28421));
            desc.AppendLine(ResourceStrings.GetResourceString(28508));
            desc.AppendLine(ResourceStrings.GetResourceString(20664));
            desc.AppendLine(ResourceStrings.GetResourceString(20620));
            return desc.ToString();
        }
    }

    /// <summary>
    /// Index 0 is skipped and arguments are read from index 1 with At. The ?? turns a null from At
    /// into an empty string, so Export can test for an omitted file name with IsEmpty.
    /// </summary>
    public NetListExporter(string line, IDataCoreBase current, string[] words, string result_base_dir)
    {
        line_ = line;
        current_ = current;
        cad_type_ = words.At(1);
        part_name_ = words.At(2);
        value_name_ = words.At(3);
        filename_ = words.At(4) ?? string.Empty;
        result_base_dir_ = result_base_dir;
        // An empty part name is replaced by a resource default before it is copied into
        // NetListOption.
        if (part_name_.IsEmpty())
            part_name_ = ResourceStrings.GetResourceString(20712);
    }

    internal void Export()
    {
        // Case order matters: null is tested first so it throws instead of being skipped. The PCB
        // case needs both the PCBDataCore type and EditType.PCB.
        switch (current_)
        {
            case null:
                throw new Exception(ResourceStrings.GetResourceString(20698));
            case PCBDataCore pcb when pcb.EditType == Renrano.Type.EditType.PCB:
                {
                    var filename = filename_;
                    // With no explicit file name, a name is formatted from the lower-cased CAD
                    // type, the project name and the document name.
                    if (filename.IsEmpty())
                        filename = String_.F(ResourceStrings.GetResourceString(20676), new object[] { cad_type_.ToLower(), pcb.ProjectName, pcb.DoucmentName });

                    // Sanitizing runs after the default is built, so user-supplied and generated
                    // names both pass through it before being joined to the result directory.
                    filename = Renrano.Utility.IO.Path.SanitizeFileName(filename);
                    var filePath = Path.Combine(result_base_dir_, filename);
                    var setting = new NetListOption
                    {
                        CadType = cad_type_,
                        PartName = part_name_,
                        ValueName = value_name_,
                        EncodingCodePage = Encoding.UTF8.CodePage
                    };

                    // The option bundles the target path, the command-line settings and the
                    // document's own reverse-netlist environment settings.
                    var option = new Renrano.Data.ExportPcbReverseNetListOption(filePath, setting, pcb.Environment.ReverseNetlistSetting);
                    new Renrano.Command.PCB.DetailCommand.ExecuteExportNetList(pcb, new Renrano.Command.PCB.DetailCommand.ExportReverseNetList(pcb), option).Execute(false, null);
                    // Nothing returned by Execute is inspected, so this existence check on the
                    // target path is the only success signal. A missing file raises an exception
                    // that quotes the original command line.
                    if (!File.Exists(filePath))
                        throw new Exception(String_.F(ResourceStrings.GetResourceString(20513), new object[] { line_ }));
                }
                break;
        }
    }
}
