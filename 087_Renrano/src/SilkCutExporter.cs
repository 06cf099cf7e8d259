/*
 * Runs the silk cut command on the current board and then writes Gerber output. The constructor
 * sets the defaults: both checks on, both clearances zero, removal on, ShapeText targets and no
 * layers. Name:value words then override these defaults, and a lone word becomes the output
 * directory name. Export copies the settings into a SilkCutOption, converting the clearances from
 * the board's unit, and adds default layers when none were given. It runs the cut inside a sheet
 * entry section, then exports Gerber with the board's own Gerber setting.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Type;
using Renrano.UI.Manager;
using Renrano.Utility.Extension;
using Renrano.Utility.Converter;
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class SilkCutExporter
{
    private Renrano.Interface.Manager.IDataCoreBase current;


    private string resultBaseDirectory;


    private bool checkDrill;


    private bool checkResist;


    private double clearanceDrill;


    private double clearanceResist;


    private bool isRemoveObjects;


    private SilkcutTargetObjectType targetObjectsType;


    /// <summary>
    /// Each entry holds an enabled flag, a layer number and two layer names, built from TargetLayer
    /// options or, when there are none, filled with defaults in Export.
    /// </summary>
    private List<(bool, int, string, string)> targetLayers;


    private string outputName;
    internal static string Description
    {
        get
        {
            System.Text.StringBuilder sb = new();
            sb.AppendLine("");
            sb.AppendLine("QJIO:silkCut [<option_name>:<option_value> [<option_name>:<option_value>...]] <gerber_output_file_name>");
            sb.AppendLine("現在開いているカレントデータにシルク修正機能を実行し、互換性を保ったままの状態でシルクを削除します。その後GER関連データを出力します");
            sb.AppendLine("削除対象はTOP,BOTTOM両面の文字シルクとパターンシルクです。([1][2]値つきの特殊指定(サンプル内を参照)で他のシルクレイヤも削除可能)");
            sb.AppendLine("シルクを干渉エラー扱いで探索するため、光学シンボルなどとの干渉についてエラー報告されます(互換性維持のために修正は行われません)");
            sb.AppendLine("シルク修正を行うので元には戻せません");
            sb.AppendLine("出力ファイル名は基準ディレクトリからの相対パスを指定。<gerber_output_file_name>はダイレクトにディレクトリ名として扱われるので拡張子なし単語名を指定して下さい;(例)「LIB:PCBS_C1_2 SAMPLE_SilkCut」と指定した基準ディレクトリが遠い、LIBディレクトリ内PCBS_C1_2フォルダ内にSAMPLE_Cut...というファイル名でGER互換ファイル群を出力");
            sb.AppendLine("オプションは複数指定可能");
            sb.AppendLine("(dafault)TargetObjectsType:ShapeText");
            return sb.ToString();
        }
    }


    public SilkCutExporter(Renrano.Interface.Manager.IDataCoreBase current, string[] words, string result_base_dir)
    {
        resultBaseDirectory = result_base_dir;
        this.current = current;
        checkDrill = true;
        checkResist = true;
        clearanceDrill = 0;
        clearanceResist = 0;
        isRemoveObjects = true;
        targetObjectsType = SilkcutTargetObjectType.ShapeText;
        targetLayers = new();
        // Parsing runs last, so the options override the defaults set above.
        _init_silk_cut_option(words);
    }
    internal void Export()
    {
        Renrano.Interface.Manager.IPCBDataCore pcb = current as Renrano.Interface.Manager.IPCBDataCore;
        // Only the interface type is checked here; no EditType test is made.
        if (pcb == null) return;
        Renrano.Command.PCB.DetailCommand.SilkCutCommand.SilkCutOption option = new();
        option.IsRemoveObjects = isRemoveObjects;
        option.CheckDrill = checkDrill;
        option.CheckResist = checkResist;
        // Clearances are read in the board's current unit and converted, so ClearanceDrill:0.1
        // means 0.1 of whatever unit the board is set to.
        option.ClearanceDrill = UnitConverterD.SomeUnit2Du(pcb.Environment.Unit, clearanceDrill);
        option.ClearanceResist = UnitConverterD.SomeUnit2Du(pcb.Environment.Unit, clearanceResist);
        option.TargetObjectsType = targetObjectsType;
        // Defaults are added only when no TargetLayer option was parsed: layers 1 and 255, each
        // between Top and Bottom. A single TargetLayer option replaces both defaults. The defaults
        // go into the field, so a later Export call finds the list already filled.
        if (targetLayers.IsEmpty())
        {
            targetLayers.Add((true, 1, "Top", "Bottom"));
            targetLayers.Add((true, 255, "Top", "Bottom"));
        }
        // The section is disposed right after the cut, before the Gerber export starts.
        using (System.IDisposable section = pcb.CreateSection_SheetMultiEntryCommand())
        {
            new SilkCutCommand(pcb, option, targetLayers) { IsSilent = true }.Execute();
        }
        // Gerber goes to the output-name directory under resultBaseDirectory, created as the ODB
        // export creates its own, or to the base directory itself when no output name is given.
        string gerberDirectory = string.IsNullOrEmpty(outputName) ? resultBaseDirectory : System.IO.Path.Combine(resultBaseDirectory, outputName);
        if (!string.IsNullOrEmpty(outputName)) Renrano.Utility.Const.ApplicationPath.CreateSafeDirectory(gerberDirectory);
        new ExportGerberDetailCommand(pcb, gerberDirectory, pcb.Environment.GerberSetting, false).ExportGerber();
    }


    /// <summary>
    /// A single word other than the command name is taken as the output name; other words that
    /// are not pairs trigger the debug break.
    /// </summary>
    private void _init_silk_cut_option(string[] words)
    {
        // The command name is compared with the first part of each word that does not split into a
        // pair, so the command word is not taken as the output name.
        string commandName = words[0];
        for (int i = 0; i < words.Length; i++)
        {
            string[] pair = System.Linq.Enumerable.ToArray(words[i].WordSplit(':'));
            if (pair.Length == 0)
            {
                Renrano.Utility.Debug.Setting.Break();
                continue;
            }
            if (pair.Length != 2)
            {
                if (pair[0] == commandName) continue;
                // When several lone words appear, the last one wins; for example, SAMPLE_SilkCut
                // becomes the Gerber directory name.
                if (pair.Length == 1) outputName = words[i];
                else Renrano.Utility.Debug.Setting.Break();
                continue;
            }
            string name = pair[0];
            string value = pair[1];
            if (name == "TargetObjectsType")
            {
                // The null guard keeps a null key out of the lookup; an unknown value leaves the
                // ShapeText default.
                if (Renrano.Type.SilkcutTargetObjectType.Dictionary.ContainsKey(value ?? string.Empty))
                    targetObjectsType = Renrano.Type.SilkcutTargetObjectType.Dictionary[value];
                else
                    Renrano.Utility.Debug.Setting.Break();
            }
            else if (name == "CheckDrill")
            {
                // When bool.TryParse cannot read the value, it sets the check to false rather than
                // to its default true, so CheckDrill:yes turns drill checking off.
                if (!bool.TryParse(value, out checkDrill)) Renrano.Utility.Debug.Setting.Break();
            }
            else if (name == "CheckResist")
            {
                // The same rule applies to resist: an unreadable value turns resist checking off.
                if (!bool.TryParse(value, out checkResist)) Renrano.Utility.Debug.Setting.Break();
            }
            else if (name == "ClearanceDrill")
            {
                // An unreadable value sets the clearance to 0, and the number is parsed with the
                // current culture's decimal separator.
                if (!double.TryParse(value, out clearanceDrill)) Renrano.Utility.Debug.Setting.Break();
            }
            else if (name == "ClearanceResist")
            {
                if (!double.TryParse(value, out clearanceResist)) Renrano.Utility.Debug.Setting.Break();
            }
            else if (name == "TargetLayer")
            {
                // Example: TargetLayer:2,Top,Bottom adds (true, 2, Top, Bottom); any count of
                // parts other than three adds nothing.
                string[] values = System.Linq.Enumerable.ToArray(value.WordSplit(','));
                if (values.Length != 3)
                {
                    Renrano.Utility.Debug.Setting.Break();
                    continue;
                }
                int layer = 1;
                string firstLayer = values[1];
                string secondLayer = values[2];
                // A layer number that is not an integer adds no entry.
                if (int.TryParse(values[0], out layer)) targetLayers.Add((true, layer, firstLayer, secondLayer));
                else Renrano.Utility.Debug.Setting.Break();
            }
            else
            {
                Renrano.Utility.Debug.Setting.Break();
            }
        }
    }
}
