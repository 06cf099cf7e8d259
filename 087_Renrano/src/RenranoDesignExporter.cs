/*
 * Exports the current PCB document in the design format, under the name Board, through the generic
 * export command. The target directory is the result base directory, or a subdirectory named by
 * the second command word, which is created when the word is given. Documents that are not a
 * PCBDataCore with EditType PCB are skipped.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.UI.Manager;
using Renrano.Utility.Extension;

internal sealed class RenranoDesignExporter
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
            sb.AppendLine("QJIO:exportQdsn [<qdsn_file_name>");
            sb.AppendLine("Boards下ディレクトリのQdsn形式ファイルのエクスポートを行います");
            sb.AppendLine("基準ディレクトリからの相対パスを指定。未指定であれば中間ファイル末尾ディレクトリです");
            return sb.ToString();
        }
    }
    public RenranoDesignExporter(Renrano.Interface.Manager.IDataCoreBase current, string[] words, string result_base_dir)
    {
        this.current = current;
        outputName = words.At(1);
        resultBaseDirectory = result_base_dir;
    }
    internal void Export()
    {
        string outputDirectory = resultBaseDirectory;
        if (outputName.IsPresent())
        {
            outputDirectory = System.IO.Path.Combine(resultBaseDirectory, outputName);
            Renrano.Utility.Const.ApplicationPath.CreateSafeDirectory(outputDirectory);
        }
        Renrano.UI.Manager.PCBDataCore pcb = current as Renrano.UI.Manager.PCBDataCore;
        // The directory is created before this check, so it exists even when the document is
        // skipped.
        if (pcb == null || pcb.EditType != Renrano.Type.EditType.PCB) return;
        ExportPcbRenranoDesignOption option = new(outputDirectory, "Board");
        // ExecuteExport receives the board, a design exporter bound to the same board, and the
        // option holding the directory and the Board name.
        new ExecuteExport(pcb, new ExportJaltarixDesign(pcb), option).Execute(false, null);
    }
}
