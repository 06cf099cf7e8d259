/*
 * Replaces the text of one object, identified by an int ID, with a string parameter. Execute
 * converts the two parameters and calls ApplyText. ApplyText returns early when the text is
 * unchanged. It sends a reference attribute text through ReferenceCommand and SetReference instead
 * of writing it directly. For another attribute text, it refuses the change when the parent
 * library reader has no such attribute. Every other element is given to BeginMemorizing with the
 * history, has SharedText overwritten and triggers Refresh. ExecuteAtUnitConsideration forwards
 * the converted pair to the window's SetText command.
 */
using System;
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Data.Memento;
using Renrano.Utility.Type;

sealed class SetTextCommand3 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<int, string>(anal.Parameters, out var id, out var data))
                    return OperationResult.CommandNG;
                return ApplyText(window, id, data, mgr);
            default: return OperationResult.CommandNG;
        }
    }

    /// <summary>
    /// Text needs no unit handling, so the string reaches the SetText command exactly as converted.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<int, string>(anal.Parameters, out var id, out var data))
                    return false;
                window.CommandManager.Commands.SetText.Exucecute(id, data);
                break;
            default: return false;
        }
        return true;
    }

    public OperationResult ApplyText(IPCBDataCore window, int id, string data, DetailCommandModeManager cmdmodeMgr)
    {
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id)) return OperationResult.CommandNG;
        var element = window.DataManager.DataDictionary[id];

        // Setting the same string again returns before BeginMemorizing, so a repeated value leaves
        // the history untouched.
        if (element.SharedText == data) return OperationResult.CommandNG;

        //属性テキストの場合：
        if (element is AttributeText)
        {
            //RefDesの場合：
            if (element.SharedAttribute == DefinitionedAttribute.Reference.ToString() && element.ParentData != null)
            {
                // The parent is cast with as, so a parent that is not a FootPrint is passed as
                // null. A false result aborts before SetReference runs.
                if (!ReferenceCommand.UpdateSameReferenceFootPrints(window, element.ParentData as FootPrint, data)) return OperationResult.CommandNG;
                // The new reference is set on the parent's ID through the command rather than on
                // this element. Then the element's cache is cleared, and the method returns
                // without reaching BeginMemorizing or the SharedText assignment below.
                window.CommandManager.Commands.SetReference.Exucecute(element.ParentData.ID, data);
                element.ClearCache();
                return OperationResult.CommandNG;
            }
            else
            {
                // The check applies only when the parent implements ILibraryAttributeReader; any
                // other parent falls through to the normal assignment.
                if (element.ParentData is ILibraryAttributeReader reader)
                    if (reader.GetAttribute(element.SharedAttribute) == null)
                    {
                        // A null result from GetAttribute for this element's attribute name raises
                        // the TextPropertyNotSet notification, and the text is left unchanged.
                        window.RaiseGeneralNotifyEvent(System.Renrano_.Message(System.LanguageMessages.Message.TextPropertyNotSet));
                        return OperationResult.CommandNG;
                    }
            }
        }
        // Non-attribute elements and attribute texts that passed the checks above all reach this
        // point.
        element.BeginMemorizing(window, window.History);
        element.SharedText = data;

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.CommandNG;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
            return CommandEntryType.Yurusii;
        return CommandEntryType.Fuyurusii;
    }

    public override string ToString() => CommandStringJP.SetText;

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
