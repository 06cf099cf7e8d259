/*
 * Exports the project's SPICE netlist when the current document is a schematic. The file name is
 * the sanitized second command word, or, when that is empty, the default page name format filled
 * with the project name without its extension. The name is joined to the result base directory.
 * The export runs through the project's command, not the document's.
 */
using Renrano.UI.Manager;
using Renrano.Utility.Extension;

internal sealed class SpiceNetlistExporter
{
    private ProjectManager project;


    private Renrano.Interface.Manager.IDataCoreBase current;


    private string outputName;


    private string resultBaseDirectory;
    internal static string Description
    {
        get
        {
            System.Text.StringBuilder sb = new();
            sb.AppendLine("");
            sb.AppendLine("QJIO:exportSpice <net_file_name>");
            sb.AppendLine("現在開いているカレントのSPICE関連NETデータを出力します");
            sb.AppendLine("基準ディレクトリからの相対パスを指定。「.net」拡張子はつけないで下さい");
            return sb.ToString();
        }
    }
    public SpiceNetlistExporter(ProjectManager project, Renrano.Interface.Manager.IDataCoreBase current, string[] words, string result_base_dir)
    {
        this.project = project;
        this.current = current;
        outputName = words.At(1);
        resultBaseDirectory = result_base_dir;
    }
    internal void Export()
    {
        DataCore document = current as DataCore;
        // A document that is not a DataCore, or not a schematic, ends the export with no output
        // and no error.
        if (document == null) return;
        if (document.EditType != Renrano.Type.EditType.Schematic) return;
        string fileName = Renrano.Utility.IO.Path.SanitizeFileName(outputName);
        if (fileName.IsEmpty())
            fileName = Renrano.Resources.MenuItemResource.OutPageNameDefault.F(System.IO.Path.GetFileNameWithoutExtension(project.ProjectName));
        string path = System.IO.Path.Combine(resultBaseDirectory, fileName);
        project.Commands.ExportSpiceNetList.Exucecute(path);
    }
}
