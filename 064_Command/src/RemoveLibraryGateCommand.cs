/*
 * Removes gates from one symbol group of a library that the project finds by address. It either
 * clears every gate of the group or removes one gate picked by instance ID. Execute picks the path
 * by parameter count: 2 means clear all and 3 means remove one. It converts the strings with
 * ParameterConverter and returns Failure when the count or conversion doesn't fit.
 * ExecuteAtUnitConsideration hands the same converted arguments to the window's
 * RemoveLibraryHasGate command instead. Both removal paths check window and ParentProject, look up
 * the library, change the matching group, and then run Touch on every other data core among that
 * library's symbols on all sheets.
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

internal sealed class RemoveLibraryGateCommand : OperationCommand
{
    /// <summary>
    /// Parameter count alone chooses the path: two strings are the library address and the symbol
    /// group instance ID, and a third string adds the gate instance ID.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paraCount = anal.Parameters.Count;
        switch (paraCount)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string args1, out string args2))
                    return ClearSymbolGroupGates(window, args1, args2, mgr);
                break;

            case 3:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string args3, out string args4, out string args5))
                    return RemoveSymbolGroupGate(window, args3, args4, args5, mgr);
                break;

            default:
                break;
        }
        // Reached for any count other than 2 or 3, and when ConvertArgs fails for a matching
        // count.
        return OperationResult.Failure;
    }
    /// <summary>
    /// Removes nothing itself; it forwards the converted arguments to RemoveLibraryHasGate on the
    /// window's command manager. It returns true as soon as conversion succeeds, whatever that
    /// command then does, and false for a wrong count or failed conversion.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paraCount = anal.Parameters.Count;
        switch (paraCount)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string args1, out string args2))
                {
                    window.CommandManager.Commands.RemoveLibraryHasGate.Exucecute(args1, args2);
                    return true;
                };
                break;

            case 3:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string args3, out string args4, out string args5))
                {
                    window.CommandManager.Commands.RemoveLibraryHasGate.Exucecute(args3, args4, args5);
                    return true;
                };
                break;

            default:
                break;
        }
        return false;
    }
    public OperationResult ClearSymbolGroupGates(IDataCore window, string addr, string symbolGroupInstanceID, DetailCommandModeManager mgr)
    {
        // Setting.Break runs only for a missing window or project; a missing library below returns
        // Failure without it.
        if (window == null || window.ParentProject == null)
        {
            Setting.Break();
            return OperationResult.Failure;
        }

        // Null when the project has no library entry for addr; nothing has been changed at that
        // point.
        ProjectHasLibrary projectHasLibrary = window.ParentProject.GetProjectHasLibrary(addr);
        if (projectHasLibrary == null)
            return OperationResult.Failure;

        var library = projectHasLibrary.Library;
        // BeginMemorizing with the window and its History is called before the group lookup, so it
        // has already run when that lookup returns Failure.
        library.BeginMemorizing(window, window.History);

        // The first group whose InstanceID equals the argument is taken, so with duplicate IDs
        // only that first group is cleared.
        LibraryHasSymbolGroup targetSymbolGroup = library.SymbolGroups.Where(_symbolGroup => _symbolGroup.InstanceID == symbolGroupInstanceID).FirstOrDefault();
        if (targetSymbolGroup == null || symbolGroupInstanceID != targetSymbolGroup.InstanceID)
            return OperationResult.Failure;

        // Each gate gets TouchGC while it is still in Gates; after Clear this loop would have
        // nothing to visit.
        foreach (var gate in targetSymbolGroup.Gates)
            gate.TouchGC();
        targetSymbolGroup.Gates.Clear();

        // A group of the gate bundle type also loses its GateBundles, so a cleared group keeps
        // neither gates nor bundles.
        if (targetSymbolGroup is LibraryHasGateBundleSymbolGroup symbolGroupHasGayeBundle)
            symbolGroupHasGayeBundle.GateBundles.Clear();

        // These are this library's symbols across all sheets. Distinct collapses equal entries, so
        // a symbol reached from two sheets runs Touch once.
        var symbol1s = window.ParentProject.GetSymbolsFromAllSheets(addr).Type1s<IDataCoreInfo, Symbol>().Distinct();
        foreach (var dataCore in symbol1s.OfType<IDataCore>())
        {
            // The window that ran the command is skipped; only the other data cores among those
            // symbols run Touch.
            if (dataCore != window)
                dataCore.CommandManager.Commands.Touch.Exucecute();
        }

        return OperationResult.Success;
    }
    public OperationResult RemoveSymbolGroupGate(IDataCore window, string addr, string symbolGroupInstanceID, string gateInstanceID, DetailCommandModeManager mgr)
    {
        if (window == null || window.ParentProject == null)
        {
            Setting.Break();
            return OperationResult.Failure;
        }

        ProjectHasLibrary projectHasLibrary = window.ParentProject.GetProjectHasLibrary(addr);
        if (projectHasLibrary == null)
            return OperationResult.Failure;

        // Every group with the matching instance ID is searched in turn. A gate ID absent from the
        // first such group can still be found in a later group with the same ID.
        foreach (var targetSymbolGroup in projectHasLibrary.Library.SymbolGroups)
        {
            if (targetSymbolGroup.InstanceID != symbolGroupInstanceID)
                continue;

            foreach (var gate in targetSymbolGroup.Gates)
            {
                if (gate.InstanceID != gateInstanceID)
                    continue;

                gate.TouchGC();
                // The return follows right after Remove, so the foreach over this Gates list never
                // advances past the change.
                targetSymbolGroup.Gates.Remove(gate);

                var symbol1s = window.ParentProject.GetSymbolsFromAllSheets(addr).Type1s<IDataCoreInfo, Symbol>().Distinct();
                foreach (var dataCore in symbol1s.OfType<IDataCore>())
                {
                    if (dataCore != window)
                        dataCore.CommandManager.Commands.Touch.Exucecute();
                }

                return OperationResult.Success;
            }
        }
        // Failure when no group with that instance ID holds a gate with that instance ID, for
        // example a right group ID with a wrong gate ID.
        return OperationResult.Failure;
    }

    /// <summary>
    /// Cateater for 2 or 3 parameters, the same counts Execute handles; any other count is
    /// Unhandled.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                return CommandEntryType.Cateater;

            case 3:
                return CommandEntryType.Cateater;

            default:
                break;
        }
        return CommandEntryType.Unhandled;
    }

    /// <summary>
    /// Display label of the command, the Japanese for deleting a library gate.
    /// </summary>
    public override string ToString() => "【ライブラリ】ゲートの削除";

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
