/*
 * Clears every footprint assigned to one side of a named project library and removes the
 * attributes that came from those footprints. Both entry points need exactly two parameters,
 * converted to a library name and a top-side flag; ExecuteAtUnitConsideration routes them through
 * the window's command manager. ClearAssignedFootprints starts recording library changes in the
 * window history before editing. It then touches the other windows whose sheets hold symbols of
 * that library.
 */
using System;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// 指定ライブラリの片面に割り当てられたフットプリントを全て解除する
/// </summary>
sealed class ClearAssignedFootprintCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // If the two parameters cannot be converted to a string and a bool, the command
                // cancels.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string libraryName, out bool top))
                    return this.ClearAssignedFootprints(window, libraryName, top, mgr);
                return OperationResult.Cancel;
            default:
                return OperationResult.Cancel;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string libraryName, out bool top))
                {
                    window.CommandManager.Commands.ClearAssignedFootprint.Exucecute(libraryName, top);
                    return true;
                }
                return false;
            default:
                return false;
        }
    }

    public OperationResult ClearAssignedFootprints(IDataCore window, string libraryName, bool top, DetailCommandModeManager mgr)
    {
        IDataCore current = window;
        // A missing window or project hits the debug break and cancels.
        if (current == null)
        {
            Setting.Break();
            return OperationResult.Cancel;
        }

        var iProjectManager = window.ParentProject;
        if (iProjectManager == null)
        {
            Setting.Break();
            return OperationResult.Cancel;
        }

        var projectHasLibrary = window.ParentProject.GetProjectHasLibrary(libraryName);
        // An unknown library name is not treated as an error: with nothing to clear, the command
        // completes.
        if (projectHasLibrary == null)
            return OperationResult.Complete;

        var library = projectHasLibrary.Library;
        // Memorizing starts before either side changes, so the clearing and the attribute removal
        // both go into the window history.
        library.BeginMemorizing(window, window.History);
        if (top)
        {
            //トップ面の削除
            var assignList = library.TopFootprints.AssignedFootprints.Select(_ => _.QID).ToArray();
            // The QIDs were copied into an array before this call, so they are still available for
            // removing each footprint's attributes afterwards.
            library.TopFootprints.ClearAssignFootprints();
            foreach (var item in assignList)
                library.RemoveAttributesOfUnAssignedFootprints(item);
        }
        else
        {
            //ボトム面の削除
            var assignList = library.BottomFootprints.AssignedFootprints.Select(_ => _.QID).ToArray();
            library.BottomFootprints.ClearAssignFootprints();
            foreach (var item in assignList)
                library.RemoveAttributesOfUnAssignedFootprints(item);
        }

        // Distinct touches each window once even when it holds several of the library's symbols,
        // and the current window is skipped.
        foreach (var otherWindow in window.ParentProject.GetSymbolsFromAllSheets(libraryName).Type1s().Distinct().OfType<IDataCore>())
            if (otherWindow != window)
                otherWindow.CommandManager.Commands.Touch.Exucecute();

        return OperationResult.Complete;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            //回路図のフットプリントを削除
            case 2:
                // Only the two-parameter form counts as a unit entry command.
                return CommandEntryType.UnitEntryCommand;
            default:
                return CommandEntryType.NotEntryCommand;
        }
    }
    public override string ToString()
    {
        return "ClearAssignedFootprint";
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
