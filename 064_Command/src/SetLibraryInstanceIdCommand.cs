/*
 * Renames the instance ID of a project library and updates every symbol that refers to it. Execute
 * parses the old and new ID strings and calls ApplyLibraryInstanceId, while
 * ExecuteAtUnitConsideration hands the same pair to the window's SetLibraryInstanceID command. The
 * apply step finds the library by the old ID on the parent project and starts history recording on
 * it. It then rewrites each matching symbol across all sheets and touches that symbol's sheet, and
 * only at the end sets the library's own InstanceID.
 */
using System;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

sealed class SetLibraryInstanceIdCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    if (ParameterConverter.Instance.ConvertArgs<string, string>(anal.Parameters, out string beforeID, out string afterID))
                    {
                        return ApplyLibraryInstanceId(window, beforeID, afterID, mgr);
                    }

                    return OperationResult.Error;
                }

            default: return OperationResult.Error;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string beforeID, out string afterID))
                    {
                        window.CommandManager.Commands.SetLibraryInstanceID.Exucecute(beforeID, afterID);
                    }
                    else
                    {
                        return false;
                    }
                    break;
                }

            default: return false;
        }

        return true;
    }

    public OperationResult ApplyLibraryInstanceId(IDataCore window, string beforeID, string afterID, DetailCommandModeManager mgr)
    {
        IDataCore updatewindow = window;

        // updatewindow is the same reference as window, so this tests for a missing window or a
        // window without a parent project; either case hits the debug break and returns Error.
        if (updatewindow == null || window.ParentProject == null)
        {
            Renrano.Utility.Debug.Setting.Break();

            return OperationResult.Error;
        }

        ProjectHasLibrary pl;

        // An old ID with no matching library returns Error before anything is recorded or changed.
        if ((pl = window.ParentProject.GetProjectHasLibrary(beforeID)) == null)
        {
            return OperationResult.Error;
        }

        AbstractData library = pl.Library;

        library.BeginMemorizing(window, window.History);

        // Each item pairs a sheet (Type1, cast to IDataCore) with a symbol (Type2). For example,
        // with beforeID "A" and afterID "B", every symbol returned for "A" gets LibraryInstanceID
        // "B", and the sheet holding it runs its Touch command.
        foreach (var item in window.ParentProject.GetSymbolsFromAllSheets(beforeID))
        {
            var symbol = item.Type2;

            symbol.LibraryInstanceID = afterID;

            var command = ((IDataCore)item.Type1).CommandManager.Commands.Touch;

            command.Exucecute();
        }

        // The library is renamed last, after the symbols have been pointed at the new ID. The
        // method reports None rather than Success.
        library.InstanceID = afterID;

        return OperationResult.None;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
        {
            return CommandEntryType.PARAMETERS;
        }

        return CommandEntryType.NOT_SAVE;
    }

    public override string ToString()
    {
        return "パーツID:変更";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
