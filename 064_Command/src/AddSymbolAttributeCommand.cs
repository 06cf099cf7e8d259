/*
 * Sets a named attribute, with a value and a format and optionally a visibility flag, on an object
 * looked up by ID. Execute picks a SetSymbolAttribute overload by parameter count. Four parameters
 * (id, attribute, value, format) target a Symbol through SetSymbolHasAttribute. Five parameters
 * (id, attribute, value, visible, format) target any object implementing ILibraryAttributeWriter
 * through SetAttribute. Both overloads call BeginMemorizing against window.History before changing
 * the object. ExecuteAtUnitConsideration parses the same shapes and forwards them to the
 * AddSymbolHasAttribute command, with no unit conversion because no coordinates are involved.
 */
using System;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Debug;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;

sealed class AddSymbolAttributeCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // id attribute value format
            case 4:
                {
                    int id;
                    string attribute, value, format;
                    if (ParameterConverter.Instance.ConvertArgs(
                        anal.Parameters, out id, out attribute, out value, out format))
                        return SetSymbolAttribute(window, id, attribute, value, format, mgr);
                }
                break;
            // id attribute value visible format
            case 5:
                {
                    int id;
                    string attribute, value, format;
                    // In the five-parameter form, the visibility flag sits fourth, between value
                    // and format, so the format is always the last parameter in both forms.
                    bool visible;
                    if (ParameterConverter.Instance.ConvertArgs(
                        anal.Parameters, out id, out attribute, out value, out visible, out format))
                        return SetSymbolAttribute(window, id, attribute, value, visible, format, mgr);
                }
                break;
        }
        return OperationResult.False;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // id attribute value format
            case 4:
                {
                    int id;
                    string attribute, value, format;
                    if (ParameterConverter.Instance.ConvertArgs(
                        anal.Parameters, out id, out attribute, out value, out format))
                    {
                        // Returns true once the four values convert, regardless of what the
                        // command does with them.
                        window.CommandManager.Commands.AddSymbolHasAttribute.Exucecute(id, attribute, value, format);
                        return true;
                    }
                }
                break;
            // id attribute value visible format
            case 5:
                {
                    int id;
                    string attribute, value, format;
                    bool visible;
                    if (ParameterConverter.Instance.ConvertArgs(
                        anal.Parameters, out id, out attribute, out value, out visible, out format))
                    {
                        window.CommandManager.Commands.AddSymbolHasAttribute.Exucecute(id, attribute, value, visible, format);
                        return true;
                    }
                }
                break;
        }
        return false;
    }

    /// <summary>
    /// Symbolに新しい属性を追加する
    /// </summary>
    /// <param name="window">参照先の描画Window</param>
    /// <param name="id"></param>
    /// <param name="attribute"></param>
    /// <param name="value"></param>
    /// <param name="format"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult SetSymbolAttribute(IDataCore window, int id, string attribute, string value, string format, DetailCommandModeManager mgr)
    {
        // A null window, or a window without a DataManager, fails before any lookup is made.
        if (window?.DataManager == null)
            return OperationResult.False;

        if (!window.DataManager.Objects.ContainsKey(id))
        {
            // An unknown ID calls Setting.Break() before failing, unlike the null check above,
            // which returns without it.
            Setting.Break();
            return OperationResult.False;
        }
        // The as-cast yields null for objects that are not Symbols. The null-conditional calls
        // below then skip both memorizing and the change, and OK is still returned.
        var obj = window.DataManager.Objects[id] as Renrano.Data.Symbol;

        // Memorizing starts before SetSymbolHasAttribute, so it runs while the object still holds
        // its pre-edit state.
        obj?.BeginMemorizing(window, window.History);

        obj?.SetSymbolHasAttribute(attribute, value, format);
        return OperationResult.OK;
    }

    /// <summary>
    /// Symbolに新しい属性を追加する
    /// </summary>
    /// <param name="window">参照先の描画Window</param>
    /// <param name="id"></param>
    /// <param name="attribute"></param>
    /// <param name="value"></param>
    /// <param name="visible"></param>
    /// <param name="format"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult SetSymbolAttribute(IDataCore window, int id, string attribute, string value, bool visible, string format, DetailCommandModeManager mgr)
    {
        if (window?.DataManager == null)
            return OperationResult.False;

        if (!window.DataManager.Objects.ContainsKey(id))
        {
            Setting.Break();
            return OperationResult.False;
        }
        // Unlike the four-parameter overload, any object implementing ILibraryAttributeWriter
        // qualifies here, not only a Symbol. Other objects are left unchanged, and OK is returned.
        var dt = (window.DataManager.Objects[id] as Renrano.Data.Interface.ILibraryAttributeWriter);
        if (dt != null)
        {
            // BeginMemorizing is called on the stored object before SetAttribute, so it runs while
            // the object still has its old attribute values.
            window.DataManager.Objects[id].BeginMemorizing(window, window.History);

            dt.SetAttribute(attribute, value, visible, format);
        }

        return OperationResult.OK;
    }
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Both supported counts, four and five, are OneShot entries; any other count stays in
        // LineMode.
        switch (anal.Parameters.Count)
        {
            case 4:
                return CommandEntryType.OneShot;
            case 5:
                return CommandEntryType.OneShot;
            default:
                return CommandEntryType.LineMode;
        }
    }

    public override string ToString()
    {
        return "AddSymbolHasAttribute";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
