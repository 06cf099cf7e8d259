/*
 * Writes Gerber files for a PCB data core into the batch result folder or into a named subfolder
 * of it. The constructor keeps the first argument and the base folder. Export resolves the target
 * folder, then hands the data core and its environment's Gerber settings to the Gerber export
 * command.
 */
using System;
using System.IO;

using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UI.Manager;
using Renrano.UI.Window;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;

using Path = System.IO.Path;

internal sealed class GerberExporter
{
    private IDataCoreBase current;
    private string word;
    private string result_base_dir;

    internal static string Description
    {
        get
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.AppendLine("");
            sb.AppendLine("PCB-DataCore        / ExportGerber");
            sb.AppendLine("PCB-DataCore        / ExportGerber[SchematicName]");
            sb.AppendLine("PCB-DataCore        / ExportGerber[GerberExportTargetSetting]");
            return sb.ToString();
        }
    }

    public GerberExporter(IDataCoreBase current,string[] words, string result_base_dir)
    {
        this.current = current;
        this.word = words.At(1);
        this.result_base_dir = result_base_dir;
    }

    internal void Export()
    {
        //  Gerber出力
        string d = result_base_dir;
        // The base folder is kept when the argument is null or sanitizes to empty; otherwise a
        // subfolder of that name is created first so the export has somewhere to write.
        if (word != null)
        {
            string s = Renrano.Utility.IO.Path.SanitizeFileName(word);
            if (!s.IsEmpty())
            {
                d = Path.Combine(result_base_dir, s);
                ApplicationPath.CreateSafeDirectory(d);
            }
        }
        // Any other data core kind produces no output, though a named subfolder may already have
        // been created.
        if (current is IPCBDataCore target)
        {
            //  GERBERエクスポート
            new Renrano.Command.PCB.DetailCommand.ExportGerberDetailCommand(
                    target,
                    d,
                    target.Environment.GerberSetting,
                    false
                ).ExportGerber();//ゲーバー出力
        }
    }
}
