/*
 * Removes symbol groups from a library that the project finds by address, either every group or
 * the one with a given instance ID. Execute dispatches on parameter count: 1 means clear all, and
 * 2 means an address plus a group instance ID. It returns Failure for other counts or failed
 * conversion. ExecuteAtUnitConsideration passes the same arguments to the window's
 * RemoveLibraryHasSymbolGroup command. Each removal path checks window and ParentProject, finds
 * the library, and calls TouchGC on the affected objects. It then runs Touch on every other data
 * core among the library's symbols on all sheets.
 */
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Core;
using Renrano.Utility.Debug;
using Renrano.Utility.Const;
using Renrano.Data;

internal sealed class RemoveLibrarySymbolGroupCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paraCount = anal.Parameters.Count;
        switch (paraCount)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string args1))
                    return ClearSymbolGroups(window, args1, mgr);
                break;

            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string args2, out string args3))
                    return RemoveSymbolGroup(window, args2, args3, mgr);
                break;

            default:
                break;
        }
        return OperationResult.Failure;
    }
    /// <summary>
    /// Forwards to RemoveLibraryHasSymbolGroup rather than removing anything, and returns true once
    /// conversion succeeds; false for a wrong count or failed conversion.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paraCount = anal.Parameters.Count;
        switch (paraCount)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string agrs0))
                {
                    window.CommandManager.Commands.RemoveLibraryHasSymbolGroup.Exucecute(agrs0);
                    return true;
                };
                break;

            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string arga0, out string args1))
                {
                    window.CommandManager.Commands.RemoveLibraryHasSymbolGroup.Exucecute(arga0, args1);
                    return true;
                };
                break;

            default:
                break;
        }
        return false;
    }
    
    public OperationResult ClearSymbolGroups(IDataCore window, string addr, DetailCommandModeManager mgr)
    {
        if (window == null || window.ParentProject == null)
        {
            Setting.Break();
            return OperationResult.Failure;
        }

        // Null when the project has no library for addr; Failure then comes before any change.
        var libProj = window.ParentProject.GetProjectHasLibrary(addr);
        if (libProj == null)
            return OperationResult.Failure;

        var library = libProj.Library;
        // BeginMemorizing with window.History is called before any group or pin is touched.
        library.BeginMemorizing(window, window.History);

        // All groups and then all pins get TouchGC first. Only SymbolGroups is cleared afterwards,
        // so library.Pins keeps its entries.
        foreach (var symbolGroup in library.SymbolGroups)
            symbolGroup.TouchGC();
        foreach (var hpin in library.Pins)
            hpin.TouchGC();
        library.SymbolGroups.Clear();

        // Distinct collapses equal symbols from several sheets, and the loop skips window itself.
        var symbol1s = window.ParentProject.GetSymbolsFromAllSheets(addr).Type1s<IDataCoreInfo, Symbol>().Distinct();
        foreach (var dataCoreInfo in symbol1s.OfType<IDataCore>())
        {
            if (dataCoreInfo != window)
                dataCoreInfo.CommandManager.Commands.Touch.Exucecute();
        }

        return OperationResult.Success;
    }

    /// <summary>
    /// index is a symbol group instance ID string compared with InstanceID, not a position in
    /// SymbolGroups.
    /// </summary>
    public OperationResult RemoveSymbolGroup(IDataCore window, string addr, string index, DetailCommandModeManager mgr)
    {
        if (window == null || window.ParentProject == null)
        {
            Setting.Break();
            return OperationResult.Failure;
        }

        var libProj = window.ParentProject.GetProjectHasLibrary(addr);
        var library = libProj?.Library;
        // The null-conditionals make a missing library and an unmatched ID both end as a null
        // rParent. With duplicate IDs, only the first matching group is removed.
        var rParent = library?.SymbolGroups.Where(symbolGroup => symbolGroup.InstanceID == index)?.FirstOrDefault();

        if (rParent == null) 
            return OperationResult.Failure;

        // The group gets TouchGC before it is taken out of SymbolGroups.
        rParent.TouchGC();
        library?.SymbolGroups.Remove(rParent);

        var symbol1s = window.ParentProject.GetSymbolsFromAllSheets(addr).Type1s<IDataCoreInfo, Symbol>().Distinct();
        foreach (var dataCoreInfo in symbol1s.OfType<IDataCore>())
        {
            if (dataCoreInfo != window)
                dataCoreInfo.CommandManager.Commands.Touch.Exucecute();
        }

        return OperationResult.Success;
    }

    /// <summary>
    /// Cateater for 1 or 2 parameters, the same counts Execute handles; any other count is
    /// Unhandled.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                return CommandEntryType.Cateater;

            case 2:
                return CommandEntryType.Cateater;

            default:
                break;
        }
        return CommandEntryType.Unhandled;
    }

    /// <summary>
    /// Display label of the command, the Japanese for deleting a library symbol group.
    /// </summary>
    public override string ToString() => "【ライブラリ】シンボルグループの削除";

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
