/*
 * Writes the current PCB or panel document as uncompressed ODB data into a directory. The
 * directory is the second command word joined to the result base directory, or the base directory
 * itself when that word is absent. A named directory is created before anything is exported. Each
 * document check tests both the type and the EditType, so a document that matches neither produces
 * no output.
 */
using Renrano.UI.Manager;
using Renrano.Utility.Extension;

internal sealed class OdbExporter
{
    private Renrano.Interface.Manager.IDataCoreBase current;


    private string outputName;


    private string resultBaseDirectory;
    internal static string Description
    {
        get
        {
            System.Text.StringBuilder sb = new();
            sb.AppendLine("");
            sb.AppendLine("QJIO:exportGerber <gerber_output_file_name>");
            sb.AppendLine("現在開いているカレントのGER関連データを出力します");
            sb.AppendLine("基準ディレクトリからの相対パスを指定。<gerber_output_file_name>はダイレクトにディレクトリ名として扱われるので拡張子なし単語名を指定して下さい");
            return sb.ToString();
        }
    }
    public OdbExporter(Renrano.Interface.Manager.IDataCoreBase current, string[] words, string result_base_dir)
    {
        this.current = current;
        resultBaseDirectory = result_base_dir;
        outputName = words.At(1);
    }
    public void Export()
    {
        // Example: a base directory out and the name BOARD1 give the BOARD1 directory inside out.
        string outputDirectory = outputName != null ? System.IO.Path.Combine(resultBaseDirectory, outputName) : resultBaseDirectory;
        if (outputName != null) Renrano.Utility.Const.ApplicationPath.CreateSafeDirectory(outputDirectory);
        PCBDataCore pcb = current as PCBDataCore;
        if (pcb != null && pcb.EditType == Renrano.Type.EditType.PCB)
        {
            // Zip compression is switched off on the document's own ODB setting before the export,
            // and it is not restored afterwards.
            pcb.Environment.OdbSetting.IsCompressZip = false;
            pcb.CommandManager.Commands.ExportOdb.Exucecute(outputDirectory, true);
        }
        PanelDataCore panel = current as PanelDataCore;
        if (panel != null && panel.EditType == Renrano.Type.EditType.Panel)
        {
            panel.Environment.OdbSetting.IsCompressZip = false;
            panel.CommandManager.Commands.ExportOdb.Exucecute(outputDirectory, true);
        }
    }
}
