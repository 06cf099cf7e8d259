/*
 * Removes pins from a library that the project finds by address, either all pins or the one at a
 * zero-based index. Each symbol group's PinAssigns is changed in step with library.Pins: both are
 * cleared together, or both lose the same position. Execute dispatches on parameter count: 1 means
 * clear all, and 2 means an address plus an int index. It returns Failure for other counts or
 * failed conversion. ExecuteAtUnitConsideration forwards the same converted arguments to the
 * window's RemoveLibraryHasPin command. After a change, every other data core among the library's
 * symbols on all sheets runs Touch.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Core;
using Renrano.Data.Memento;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Utility.Debug;
using Renrano.Utility.Const;
using System.Linq;

internal sealed class RemoveLibraryPinCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paraCount = anal.Parameters.Count;
        switch (paraCount)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string args1))
                    return ClearLibraryPins(window, args1, mgr);
                break;

            case 2:
                // The second parameter must convert to int; a non-numeric index makes ConvertArgs
                // fail, and Execute then returns Failure.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string args2, out int args3))
                    return RemoveLibraryPinAt(window, args2, args3, mgr);
                break;

            default:
                break;
        }
        return OperationResult.Failure;
    }
    /// <summary>
    /// Forwards to RemoveLibraryHasPin instead of removing anything, and returns true once
    /// conversion succeeds; false means a wrong count or failed conversion.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paraCount = anal.Parameters.Count;
        switch (paraCount)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string args0))
                {
                    window.CommandManager.Commands.RemoveLibraryHasPin.Exucecute(args0);
                    return true;
                };
                break;

            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string args1, out int args2))
                {
                    window.CommandManager.Commands.RemoveLibraryHasPin.Exucecute(args1, args2);
                    return true;
                };
                break;

            default:
                break;
        }
        return false;
    }
    
    public OperationResult ClearLibraryPins(IDataCore window, string addr, DetailCommandModeManager mgr)
    {
        if (window == null || window.ParentProject == null)
        {
            Setting.Break();
            return OperationResult.Failure;
        }

        // Null when the project holds no library for addr, giving Failure before anything has
        // changed.
        var libProj = window.ParentProject.GetProjectHasLibrary(addr);
        if (libProj == null)
            return OperationResult.Failure;

        var library = libProj.Library;
        // BeginMemorizing with window.History comes before the first change to Pins or PinAssigns.
        library.BeginMemorizing(window, window.History);

        // TouchGC runs on every pin while it is still in Pins, before Clear empties the list.
        foreach (var hpin in library.Pins)
            hpin.TouchGC();
        library.Pins.Clear();

        // Every symbol group's PinAssigns is emptied too, each entry touched first, so no group
        // keeps assignments once the library has no pins.
        foreach (var symbolGroup in library.SymbolGroups)
        {
            foreach (var pinAssign in symbolGroup.PinAssigns)
                pinAssign.TouchGC();
            symbolGroup.PinAssigns.Clear();
        }

        // Distinct collapses equal symbols found on several sheets; the window itself is skipped
        // below.
        var symbol1s = window.ParentProject.GetSymbolsFromAllSheets(addr).Type1s<IDataCoreInfo, Symbol>().Distinct();
        foreach (var dataCoreInfo in symbol1s.OfType<IDataCore>())
        {
            if (dataCoreInfo != window)
                dataCoreInfo.CommandManager.Commands.Touch.Exucecute();
        }

        // This path returns Success once the pins and assignments have been removed and the
        // sheets refreshed.
        return OperationResult.Success;
    }

    /// <summary>
    /// index is zero-based into library.Pins and is used unchanged on every symbol group's
    /// PinAssigns, so position i of each group's assignments stays paired with pin i. For example,
    /// with 4 pins, index 1 removes the second pin and each group's second assignment, and former
    /// entries 2 and 3 move to 1 and 2.
    /// </summary>
    public OperationResult RemoveLibraryPinAt(IDataCore window, string addr, int index, DetailCommandModeManager mgr)
    {
        if (window == null || window.ParentProject == null)
        {
            Setting.Break();
            return OperationResult.Failure;
        }

        var libProj = window.ParentProject.GetProjectHasLibrary(addr);
        var library = libProj?.Library;

        // The range check uses Pins only: with 3 pins, indices 0 to 2 pass, while -1 or 3 return
        // Failure with nothing changed. A missing library also ends here through the
        // null-conditional above.
        if (library == null || index < 0 || library.Pins.Count <= index)
        {
            return OperationResult.Failure;
        }

        // The pin gets TouchGC while it is still in the list, before RemoveAt drops it.
        library.Pins.ElementAtOrDefault(index)?.TouchGC();
        library.Pins.RemoveAt(index);

        foreach (var symbolGroup in library.SymbolGroups)
        {
            symbolGroup.PinAssigns.ElementAtOrDefault(index)?.TouchGC();
            symbolGroup.PinAssigns.RemoveAt(index);
        }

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
    /// Display label of the command, the Japanese for deleting a library pin.
    /// </summary>
    public override string ToString() => "【ライブラリ】ピンの削除";

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

}
