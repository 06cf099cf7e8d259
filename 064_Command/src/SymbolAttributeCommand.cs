/*
 * Attaches a key/value attribute to an object looked up by integer ID in the window's data
 * manager. The parameter count picks the form. Three (id, key, value) and four (plus a value-name
 * format) go through SetSymbolAttribute and need the object to be a Renrano.Data.Symbol. Five
 * (plus an overwrite flag before the format) goes through SetObjectAttribute and accepts any
 * ILibraryAttributeWriter. Each form calls BeginMemorizing with the window's History before
 * writing. ExecuteAtUnitConsideration passes the same converted arguments to the
 * SetSymbolHasAttribute command, and all three counts report ENTRY.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

/// <summary>
/// 編集対象シンボルに指定された属性を付加する
/// </summary>
class SymbolAttributeCommand : OperationCommand
{
    #region 制限レベル
    /// <summary>
    /// オブジェクトを編集するための属性
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
    #endregion

    /// <summary>
    /// Shared by the three- and four-parameter forms, and the three-parameter form passes an empty
    /// valueNameFormat. Returns FAILE when there is no data manager, when ID is not a key in
    /// Objects, or when the object is not a Symbol.
    /// </summary>
    private OperationResult SetSymbolAttribute(IDataCore dm, int ID, string key, string value, string valueNameFormat)
    {
        // The null-conditional covers both a null window and a window whose DataManager is null.
        if (dm?.DataManager == null)
            return OperationResult.FAILE;
        if (!dm.DataManager.Objects.ContainsKey(ID))
        {
            Renrano.Utility.Debug.Setting.Break();
            return OperationResult.FAILE;
        }
        // The as-cast makes a non-symbol object fail here without the debug break that a missing
        // ID triggers.
        var symbol = dm.DataManager.Objects[ID] as Renrano.Data.Symbol;
        if (symbol == null)
            return OperationResult.FAILE;
        // BeginMemorizing runs before SetSymbolHasAttribute, so the symbol is registered with
        // History while it still holds its prior state.
        symbol.BeginMemorizing(dm, dm.History);
        symbol.SetSymbolHasAttribute(key, value, valueNameFormat);
        return OperationResult.SUCCESS;
    }

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                // For example, the parameters 12, "Value", "10k" convert in order to id 12, key
                // "Value" and value "10k", and take the three-parameter path.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string key, out string value))
                    return ApplySymbolAttribute(window, id, key, value, mgr);
                break;
            case 5:
                // The five-parameter form is the only one that carries an overwrite flag. It is
                // also the only one routed to SetObjectAttribute rather than the Symbol-only
                // helper.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id2, out string key2, out string value2, out bool overWrite, out string valueNameFormat))
                    return SetObjectAttribute(window, id2, key2, value2, overWrite, valueNameFormat, mgr);
                break;
            case 4:
                // Four parameters differ from five only by leaving out the bool, so the fourth
                // value here is the name format.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id3, out string key3, out string value3, out string valueNameFormat3))
                    return ApplySymbolAttribute(window, id3, key3, value3, valueNameFormat3, mgr);
                break;
        }
        return OperationResult.FAILE;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string key, out string value))
                {
                    var res = window.CommandManager.Commands.SetSymbolHasAttribute.Exucecute(id, key, value);
                    return true;
                }
                break;
            case 5:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id2, out string key2, out string value2, out bool overWrite, out string valueNameFormat))
                {
                    window.CommandManager.Commands.SetSymbolHasAttribute.Exucecute(id2, key2, value2, overWrite, valueNameFormat);
                    return true;
                }
                break;
            case 4:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id3, out string key3, out string value3, out string valueNameFormat3))
                {
                    window.CommandManager.Commands.SetSymbolHasAttribute.Exucecute(id3, key3, value3, valueNameFormat3);
                    return true;
                }
                break;
        }
        return false;
    }

    /// <summary>
    /// シンボルに指定された属性を付け加えます。
    /// </summary>
    /// <param name="dm"></param>
    /// <param name="ID"></param>
    /// <param name="key"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    public OperationResult ApplySymbolAttribute(IDataCore dm, int ID, string key, string value, DetailCommandModeManager mgr)
    {
        return SetSymbolAttribute(dm, ID, key, value, string.Empty);
    }

    /// <summary>
    /// シンボルに指定された属性を付け加えます。
    /// </summary>
    /// <param name="dm"></param>
    /// <param name="ID"></param>
    /// <param name="key"></param>
    /// <param name="value"></param>
    /// <param name="overWrite"></param>
    /// <param name="valueNameFormat"></param>
    /// <returns></returns>
    public OperationResult SetObjectAttribute(IDataCore dm, int ID, string key, string value, bool overWrite, string valueNameFormat, DetailCommandModeManager mgr)
    {
        if (dm?.DataManager == null)
            return OperationResult.FAILE;
        if (!dm.DataManager.Objects.ContainsKey(ID))
        {
            Renrano.Utility.Debug.Setting.Break();
            return OperationResult.FAILE;
        }
        // An existing object that is not an ILibraryAttributeWriter is left unchanged, and the
        // method goes on to return SUCCESS.
        if (dm.DataManager.Objects[ID] is ILibraryAttributeWriter data)
        {
            // Memorizing starts on the dictionary entry itself, which is the same object written
            // through the writer interface on the next line.
            dm.DataManager.Objects[ID].BeginMemorizing(dm, dm.History);
            // overWrite is passed straight to SetAttribute, which decides what happens when the
            // key already exists.
            data.SetAttribute(key, value, overWrite, valueNameFormat);
        }
        return OperationResult.SUCCESS;
    }

    /// <summary>
    /// Four-parameter entry point; the caller's valueNameFormat is forwarded as given.
    /// </summary>
    public OperationResult ApplySymbolAttribute(IDataCore window, int ID, string key, string value, string valueNameFormat, DetailCommandModeManager mgr)
    {
        return SetSymbolAttribute(window, ID, key, value, valueNameFormat);
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                // Exactly three, four or five parameters report ENTRY; any other count, such as
                // two, reports NOT.
                return CommandEntryType.ENTRY;
            case 5:
                return CommandEntryType.ENTRY;
            case 4:
                return CommandEntryType.ENTRY;
        }
        return CommandEntryType.NOT;
    }

    public override string ToString()
    {
        return "setattribute";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
}
