/*
 * Wraps variable data read from an obl file for the Renrano.OBLConnector interfaces, and supplies
 * that connector's setting-file edit service. VariableSet turns each entry of a dictionary, keyed
 * by tab-separated text and valued by a count, into a VariablePart. Each VariablePart maps the
 * given attribute names, in order, onto the key's fields and exposes the count as Quantity.
 * SettingFileEditService builds one AssignableProjectInfoProvider from the project when it is
 * constructed and reuses it for every dialog that Edit opens.
 */
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;

/// obl file から変数を取得するための自前クラス
sealed class VariableSet : Renrano.OBLConnector.IVariablePartsProvider, Renrano.OBLConnector.IVariableName
{
    private System.Collections.Generic.Dictionary<string, int> _counts;
    private VariablePart[] _parts;

    public string Name { get; private set; }

    internal VariableSet(string name, IEnumerable<string> attributes, System.Collections.Generic.Dictionary<string, int> counts)
    {
        Name = name;
        _counts = counts;
        // One part per dictionary entry, all sharing the same attribute name list; e.g. attributes
        // [A, B] and entry ("x\ty", 3) give a part with A=x, B=y and Quantity 3.
        _parts = counts.Select(kv => new VariablePart(attributes, kv.Key, kv.Value)).ToArray();
    }

    public IEnumerable<Renrano.OBLConnector.IVariablePart> GetParts()
    {
        return _parts;
    }
}
sealed class VariablePart : Renrano.OBLConnector.IVariablePart
{
    private Dictionary<string, string> _attributes;

    public int Quantity { get; private set; }
    internal VariablePart(IEnumerable<string> attributes, string key, int count)
    {
        string[] words = key.Split('\t').ToArray();
        _attributes = new();
        var i = 0;
        foreach (var a in attributes)
        {
            // When the key has fewer fields than there are attribute names, the remaining names
            // are left out of _attributes, so GetAttributes never returns them.
            if (words.Length < i + 1)
            {
                Renrano.Utility.Debug.Setting.Break();
                break;
            }
            // Names pair with fields by position; a repeated attribute name makes Dictionary.Add
            // throw.
            _attributes.Add(a, words[i]);
            i++;
        }
        Quantity = count;
    }

    public IEnumerable<(string, string)> GetAttributes(IEnumerable<string> attribute_names)
    {
        foreach (var name in attribute_names)
        {
            // Names whose lookup gives null are skipped, so the result keeps the requested order
            // but may be shorter.
            string? value = _attributes.At(name);
            if (value == null)
                continue;
            yield return (name, value);
        }
    }
}
/// <summary>
/// バッチ出力設定ファイルから出力設定を編集するダイアログを出すサービスを規定するインターフェイスの実装
/// </summary>
sealed class SettingFileEditService : Renrano.OBLConnector.IOblSettingFileEditService
{
    private Renrano.Data.AssignableProjectInfoProvider _infoProvider;
    internal SettingFileEditService(Renrano.Interface.Manager.IProjectManager project_manager)
    {
        var project = project_manager.Project;
        _infoProvider = new(
            new Renrano.Data.AssignableLayerNameProvider(project), 
            new Renrano.Data.AssignableSheetNameProvider(project), 
            new Renrano.Data.AssignSheetNameProvider(project), 
            new Renrano.Data.AssignableSheetProvider(project, false, true, true), 
            new Renrano.Data.AssignableAttributeNameProvider(project_manager),
            new Renrano.Data.AssignableVariationNameProvider(project),
            new Renrano.Data.AssignableNCDrillChartPrintTargetNameProvider(project_manager.PCBs().FirstOrDefault() as Renrano.Data.Interface.INCDrillChart),
            project_manager);
    }

    public void Edit(string setting_path)
    {
        // A new modal dialog is created for each call and disposed when Edit returns.
        using var dialog = new Renrano.UI.Dialog.BatchExportSettingFromFileDialog(setting_path, _infoProvider);
        dialog.SuppressActivateMainWindowOnClosed = false;
        dialog.ShowDialog();
    }
}
