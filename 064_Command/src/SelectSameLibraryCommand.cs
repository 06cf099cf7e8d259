/*
 * Selects every visible symbol on the project's sheets whose parent library path matches the
 * library of a symbol selected in the current window. The library paths are gathered into a set
 * first. Each sheet is then reset with Cancel and Select inside lazy-selection and multi-entry
 * sections, matching symbol IDs are selected through SelectObject, and the sheet is refreshed once
 * those sections close.
 */
using System;
using System.Collections.Generic;
using System.IO;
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

//同じライブラリパスを持つ部材全てを選択状態にするコマンド
internal sealed class SelectSameLibraryCommand : OperationCommand
{
    public override ResultType Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => anal.Parameters.Count == 0 ? SelectSameLibrary(window,mgr) : ResultType.Nope;

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SelectSameLibrary.Exucecute();
                return true;
        }

        return false;
    }

    public ResultType SelectSameLibrary(IDataCore window, DetailCommandModeManager mgr)
    {
        //objects
        var set = new HashSet<string>();

        foreach (var id in window.TempDataManager.SelectedObjects.SymbolIDs)
        {
            // Selected IDs whose object is not a Symbol, or whose symbol has no ParentLibrary, add
            // nothing to the set.
            var symbol = window.DataManager.Objects[id] as Symbol;
            if (symbol?.ParentLibrary != null)
                set.Add((symbol.ParentLibrary as AbstractEditData).Path);
        }

        // Without a project, only the current window is searched, as in the attribute and pin
        // commands.
        foreach (var sheet in window.ParentProject?.Sheets ?? new[] { window })
        {
            using (sheet.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
            using (sheet.CreateSection_SheetMultiEntryCommand())
            {
                sheet.CommandManager.Commands.Cancel.Exucecute();
                sheet.CommandManager.Commands.Select.Exucecute();

                foreach (var id in sheet.DataManager.Objects.SymbolIDs)
                {
                    var symbol = sheet.DataManager.Objects[id] as Symbol;
                    // A symbol qualifies only if it is visible, has null HandleTypes, and has a
                    // parent library whose path is in the set. For example, two selected symbols
                    // from one library give one path, and every visible symbol of that library on
                    // each sheet is then selected.
                    if (symbol.SharedVisible && symbol.HandleTypes == null && symbol.ParentLibrary != null)
                        if (set.Contains((symbol.ParentLibrary as AbstractEditData).Path))
                            sheet.CommandManager.Commands.SelectObject.Exucecute(id);
                }
            }
            // Refresh runs after both sections are disposed, once per sheet.
            sheet.CommandManager.Commands.Refresh.Exucecute();
        }
        return ResultType.Nope;
    }
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => anal.Parameters.Count switch
    {
        0 => Renrano.Data.Memento.CommandEntryType.Ignored,
        _ => Renrano.Data.Memento.CommandEntryType.Ignored
    } ;
    public override string ToString() => "SelectLibraryIsSameProjectSheet";
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) { return Object.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType, System.Array.Empty<object>()) ? false : true; }
    public override Const.LimitStateType LimitLevel => Const.LimitStateType.ViewerLimit;
}
