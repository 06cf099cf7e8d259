/*
 * Appends a new symbol group, identified by an instance id, to a named project library. Execute
 * takes two string parameters and calls AddSymbolGroupToLibrary. ExecuteAtUnitConsideration passes
 * them to the window's AddLibraryHasSymbolGroup command instead. The new group gets one empty pin
 * assignment per library pin, and every other window showing a symbol of the library is touched
 * afterwards.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Core;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System.Linq;
using Renrano.Utility.Debug;
using Renrano.Utility.Type;

/// <summary>
/// ゲート割当てをライブラリの一番下にコピーするコマンドです
/// </summary>
internal sealed class AddLibrarySymbolGroupCommand : OperationCommand
{
    /// <inheritdoc/>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        switch (count)
        {
            // Exactly two parameters are accepted, the library name and then the instance id;
            // anything else returns Error.
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<string, string>(anal.Parameters, out var param1, out var param2))
                    break;
                return AddSymbolGroupToLibrary(window, param1, param2, mgr);
        }
        return OperationResult.Error;
    }

    /// <inheritdoc/>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        switch (count)
        {
            case 2:
                // Here the command does not run through AddSymbolGroupToLibrary but through the
                // window's AddLibraryHasSymbolGroup command.
                if (ParameterConverter.Instance.ConvertArgs<string, string>(anal.Parameters, out var param1, out var param2))
                {
                    window.CommandManager.Commands.AddLibraryHasSymbolGroup.Exucecute(param1, param2);
                    return true;
                }
                break;
        }
        return false;
    }

    /// <summary>
    /// このコマンドの本体
    /// </summary>
    /// <param name="window"></param>
    /// <param name="libname"></param>
    /// <param name="instanceID"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult AddSymbolGroupToLibrary(IDataCore window, string libname, string instanceID, DetailCommandModeManager mgr)
    {
        var proj = window?.ParentProject;
        // A missing project gives a debug break and Error. An unknown library name returns Success
        // with no change.
        if (proj is null)
        {
            Renrano.Utility.Debug.Setting.Break();
            return OperationResult.Error;
        }
        var phl = ((IProjectManagerData)proj).GetProjectHasLibrary(libname);
        if (phl is null)
            return OperationResult.Success;
        var lib = phl.Library;
        // Memorizing against window.History starts before the new group is added.
        lib.BeginMemorizing(window, window.History);
        var newsg = new LibraryHasSymbolGroup() { InstanceID = instanceID };
        // Each pin yields one empty assignment; e.g. a library with 3 pins gives the new group 3
        // assignments, matching the per-group count that AddPinToLibrary keeps.
        foreach (var item in lib.Pins)
            newsg.PinAssigns.Add(new LibraryHasPinAssign());
        // The group is attached to the library only after its assignments are filled.
        lib.SymbolGroups.Add(newsg);
        // Windows are deduplicated and the current window is skipped before each one is touched.
        foreach (var item in ((IProjectManagerData)proj).GetSymbolsFromAllSheets(libname)
            .Type1s<IDataCoreInfo, Symbol>().Distinct().OfType<IDataCore>().Where(p => p != window))
            item.CommandManager.Commands.Touch.Exucecute();
        return OperationResult.Success;
    }

    /// <inheritdoc/>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        switch (count)
        {
            // Only the two-parameter form requires entry.
            case 2:
                return CommandEntryType.Require;
        }
        return CommandEntryType.None;
    }

    /// <inheritdoc/>
    public override string ToString() => "DNR";

    /// <inheritdoc/>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>
        !Renrano.Utility.Extension.Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);

    /// <inheritdoc/>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
