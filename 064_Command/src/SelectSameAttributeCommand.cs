/*
 * Selects visible attribute texts on every project sheet whose shared attribute matches that of an
 * attribute selected in the current window. SelectSameAttribute first gathers those shared
 * attribute strings into a set. It then runs SelectSameAttributeImpl per sheet, which resets that
 * sheet with Cancel and Select and selects the matches inside lazy-selection and multi-entry
 * sections. Each sheet is refreshed after its sections close; without a project only the current
 * window is processed.
 */
using System;
using System.Collections.Generic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Object = Renrano.Utility.Extension.Object_;
using Const = Renrano.Utility.Const.ApplicationRole;
using ResultType = Renrano.Utility.Type.OperationResult;

//属性が同じデータを選択状態にする
internal sealed class SelectSameAttributeCommand : OperationCommand
{
    /// <summary>
    /// Cancel and Select run inside both sections and before the matching loop, so their effect on
    /// the selection is batched with the new selections.
    /// </summary>
    private static void SelectSameAttributeImpl(HashSet<string> set, IDataCore sheet)
    {
        using (sheet.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
        using (sheet.CreateSection_SheetMultiEntryCommand())
        {
            sheet.CommandManager.Commands.Cancel.Exucecute();
            sheet.CommandManager.Commands.Select.Exucecute();

            foreach (var id in sheet.DataManager.Objects.AllAttributeTextIDs)
            {
                var data = sheet.DataManager.Objects[id];
                // Only visible attribute texts with null HandleTypes qualify. For example, with
                // set {"A"}, a visible text sharing "A" is selected, while one with HandleTypes
                // set is skipped.
                if (data.SharedVisible && data.HandleTypes == null)
                    if (set.Contains(data.SharedAttribute))
                        sheet.CommandManager.Commands.SelectObject.Exucecute(id);
            }

        }
    }
    public override ResultType Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => anal.Parameters.Count == 0 ? SelectSameAttribute(window,mgr) : ResultType.Nope;

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SelectSameAttribute.Exucecute();
                return true;
        }

        return false;
    }

    public ResultType SelectSameAttribute(IDataCore window, DetailCommandModeManager mgr)
    {
        //objects
        var set = new HashSet<string>();

        // The set is built from the selection before any sheet is reset, and the HashSet collapses
        // duplicates, so three selected texts sharing "A" leave one entry.
        foreach (var id in window.TempDataManager.SelectedObjects.AttributeIDs)
        {
            var data = window.DataManager.Objects[id];
            set.Add(Object.ToStringOrEmpty(data.SharedAttribute));
        }

        // Without a project, only this window is searched and refreshed.
        if (window.ParentProject == null)
        {
            SelectSameAttributeImpl(set, window);
            window.CommandManager.Commands.Refresh.Exucecute();
            return ResultType.Nope;
        }

        // Each sheet is refreshed after SelectSameAttributeImpl has disposed its sections.
        foreach (var sheet in window.ParentProject.Sheets)
        {
            SelectSameAttributeImpl(set, sheet);
            sheet.CommandManager.Commands.Refresh.Exucecute();
        }

        return ResultType.Nope;
    }
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => anal.Parameters.Count switch
    {
        0 => Renrano.Data.Memento.CommandEntryType.Ignored,
        _ => Renrano.Data.Memento.CommandEntryType.Ignored
    } ;
    public override string ToString() => "SelectAttributeIsSameProjectSheet";
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) { return Object.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType, System.Array.Empty<object>()) ? false : true; }
    public override Const.LimitStateType LimitLevel => Const.LimitStateType.ViewerLimit;
}
