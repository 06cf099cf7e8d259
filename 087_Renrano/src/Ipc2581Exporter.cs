/*
 * Writes the current PCB or panel document to an IPC-2581 file under the result base directory,
 * named by the second command word. The constructor only stores the project, the document and the
 * name. Export picks its branch by both the runtime type and the EditType of the document, and a
 * document that matches neither branch writes nothing. When no usable name is given, the menu
 * resource's default format is filled with the project name and the document name.
 */
using Renrano.UI.Manager;
using Renrano.Utility.Extension;

internal sealed class Ipc2581Exporter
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
            sb.AppendLine("QJIO:exportIpc2581 [<ipc2581_file_name>|default]");
            sb.AppendLine("現在開いているカレントのSPICE関連NETデータを出力します");
            sb.AppendLine("基準ディレクトリからの相対パスを指定。「.net」拡張子はつけないで下さい");
            return sb.ToString();
        }
    }
    public Ipc2581Exporter(ProjectManager project, Renrano.Interface.Manager.IDataCoreBase current, string[] words, string result_base_dir)
    {
        this.project = project;
        this.current = current;
        outputName = words.At(1);
        resultBaseDirectory = result_base_dir;
    }
    internal void Export()
    {
        // The name is sanitized before the emptiness checks, so the default name is used whenever
        // the sanitized result is empty.
        string fileName = Renrano.Utility.IO.Path.SanitizeFileName(outputName);
        string nameFormat = Renrano.Resources.MenuItemResource.OutIPC2581OtherNameDefault;
        // Both the cast and the EditType must agree; a PCBDataCore whose EditType is not PCB is
        // skipped here.
        PCBDataCore pcb = current as PCBDataCore;
        if (pcb != null && pcb.EditType == Renrano.Type.EditType.PCB)
        {
            if (fileName.IsEmpty()) fileName = nameFormat.F(project.ProjectName, pcb.DoucmentName);
            string pcbPath = System.IO.Path.Combine(resultBaseDirectory, fileName);
            pcb.CommandManager.Commands.ExportIPC2581.Exucecute(pcbPath, true);
        }
        PanelDataCore panel = current as PanelDataCore;
        // A document that is not a panel of EditType Panel ends the method here, after any PCB
        // export above has already run.
        if (panel == null || panel.EditType != Renrano.Type.EditType.Panel) return;
        if (fileName.IsEmpty()) fileName = nameFormat.F(project.ProjectName, panel.DoucmentName);
        string panelPath = System.IO.Path.Combine(resultBaseDirectory, fileName);
        panel.CommandManager.Commands.ExportIPC2581.Exucecute(panelPath, true);
    }
}
