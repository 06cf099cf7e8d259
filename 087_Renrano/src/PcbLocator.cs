/*
 * Selects a board document of an opened project by model id, and can run a copper pour on it
 * before returning it. The constructor reads the model id from the second word and then scans
 * every word for name:value options; only POUR_TO_ALL_COPPER is acted on, and unexpected words hit
 * the debug break but are otherwise skipped. Active matches by document name, header ID or PCBs[n]
 * position, and materializes each match. It returns the last match, running the pour first when
 * the option was true.
 */
using Renrano.UI.Manager;
using Renrano.Utility.Extension;
using System;
using System.Linq;

internal sealed class PcbLocator
{
    private ProjectManager project;


    private string modelId;


    private bool pourToAllCopper;
    internal static string Description
    {
        get
        {
            System.Text.StringBuilder sb = new();
            sb.AppendLine("");
            sb.AppendLine("QJIO:activePcb [<option_name>:<option_value> [<option_name>:<option_value>...]] <model_id>");
            sb.AppendLine("取り出したプロジェクト情報からBOARDファイルを選択した上でオプション指定に従ってコマンドを実行します");
            sb.AppendLine("VIAメッシュが実行されるので長時間維持します");
            return sb.ToString();
        }
    }
    public PcbLocator(ProjectManager project, string[] words)
    {
        this.project = project;
        modelId = words.At(1);
        // _init_option must run after modelId is set, because the model id is one of the single
        // words it skips.
        _init_option(words);
    }
    internal Renrano.Interface.Manager.IDataCoreBase Active()
    {
        if (project == null) throw new System.Exception("プロジェクトが開かれていません");
        if (modelId == null) throw new System.Exception("引数でIDもしくは出力ファイル名が指定されませんでした");
        PCBDataCore pcb = null;
        int index = 0;
        // n counts only IPCBDataCore entries; every match is materialized, and the loop continues,
        // so the last match is the one kept.
        foreach (Renrano.Interface.Manager.IPCBDataCore candidate in project.PCBs.OfType<Renrano.Interface.Manager.IPCBDataCore>())
        {
            string id = Renrano.Data.IO.Parts.Header.Create(candidate.DocumentPath, null).ID;
            if (candidate.DoucmentName == modelId || id == modelId || "PCBs[{0}]".F(index) == modelId) pcb = candidate.Materialize() as PCBDataCore;
            index++;
        }
        // The pour runs on the returned board, so the caller receives it already poured.
        if (pourToAllCopper) _pour_to_all_coppers(pcb);
        return pcb;
    }


    private void _init_option(string[] words)
    {
        pourToAllCopper = false;
        string[] ignoredWords = new string[] { "PCBs[", modelId };
        for (int i = 0; i < words.Length; i++)
        {
            string[] pair = words[i].WordSplit(':').ToArray();
            if (pair.Length == 0)
            {
                Renrano.Utility.Debug.Setting.Break();
                continue;
            }
            if (pair.Length != 2)
            {
                if (ignoredWords.Contains(pair[0])) continue;
                Renrano.Utility.Debug.Setting.Break();
                continue;
            }
            string name = pair[0];
            string value = pair[1];
            if (name == "POUR_TO_ALL_COPPER")
            {
                // bool.TryParse ignores letter case, and on a value it cannot read it sets the
                // option to false; for example, POUR_TO_ALL_COPPER:yes leaves the pour off.
                if (!bool.TryParse(value, out pourToAllCopper)) Renrano.Utility.Debug.Setting.Break();
            }
            else
            {
                Renrano.Utility.Debug.Setting.Break();
            }
        }
    }


    private void _pour_to_all_coppers(Renrano.UI.Manager.PCBDataCore pcb)
    {
        new Renrano.Command.PCB.DetailCommand.PourToAllCopper().Execute(pcb, false);
        new Renrano.Command.PCB.DetailCommand.PourToAllCopper().Execute(pcb, false);
    }
}
