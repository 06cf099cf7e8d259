/*
 * Adds one pin to a project library and updates the data that depends on it. Execute takes exactly
 * ten parameters, converts them to typed values and calls AddPinToLibrary.
 * ExecuteAtUnitConsideration hands the same converted values to the window's AddLibraryHasPin
 * command instead. AddPinToLibrary appends the pin and gives every symbol group a matching empty
 * pin assignment. It then clears zero-sized pin caches on linked symbols and touches every other
 * window that shows a symbol of that library.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Core;
using Renrano.Type;
using System.Linq;
using Renrano.Utility.Debug;
using Renrano.Utility.Type;
using SpicePinOrder = Renrano.Data.SpicePinOrder;

/// <summary>
/// ピンをライブラリに追加するコマンドです。
/// </summary>
internal sealed class AddLibraryPinCommand : OperationCommand
{
    /// <inheritdoc/>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        switch (count)
        {
            // Ten is the only accepted count. Any other count, or a value that fails conversion,
            // returns OperationResult.Error.
            case 10:
                if (!ParameterConverter.Instance.ConvertArgs<string, string, string, PinVisibleType, string, string, bool, string, string, string>(anal.Parameters, out var param1, out var param2, out var param3, out var param4, out var param5, out var param6, out var param7, out var param8, out var param9, out var param10))
                    break;
                return AddPinToLibrary(window, param1, param2, param3, param4, param5, param6, param7, param8, param9, param10, mgr);
        }
        return OperationResult.Error;
    }

    /// <inheritdoc/>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        switch (count)
        {
            case 10:
                if (ParameterConverter.Instance.ConvertArgs<string, string, string, PinVisibleType, string, string, bool, string, string, string>(anal.Parameters, out var param1, out var param2, out var param3, out var param4, out var param5, out var param6, out var param7, out var param8, out var param9, out var param10))
                {
                    // This path does not call AddPinToLibrary; the work is left to the window's
                    // AddLibraryHasPin command.
                    window.CommandManager.Commands.AddLibraryHasPin.Exucecute(param1, param2, param3, param4, param5, param6, param7, param8, param9, param10);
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
    /// <param name="pinNumber"></param>
    /// <param name="pinName"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult AddPinToLibrary(IDataCore window, string libname, string pinNumber, string pinName, PinVisibleType pvisible, string electricType, string swap, bool connect, string remarks, string spiceOrder, string allowV, DetailCommandModeManager mgr)
    {
        var proj = window?.ParentProject;
        // A window with no parent project, or a null window, triggers a debug break and returns
        // Error.
        if (proj is null)
        {
            Renrano.Utility.Debug.Setting.Break();
            return OperationResult.Error;
        }
        var phl = ((IProjectManagerData)proj).GetProjectHasLibrary(libname);
        // An unknown library name is not an error: nothing changes and Success is returned.
        if (phl is null)
            return OperationResult.Success;
        var lib = phl.Library;
        // Memorizing against window.History starts before the library's Pins or SymbolGroups are
        // modified.
        lib.BeginMemorizing(window, window.History);
        // pvisible is coalesced to VisibleAll and then stored in its string form.
        lib.Pins.Add(new LibraryHasPin()
        {
            PinNumber = pinNumber,
            PinName = pinName,
            Visible = pvisible.Coalesce(PinVisibleType.VisibleAll).ToString(),
            ElectricType = electricType,
            Swap = swap,
            Connect = connect,
            Remarks = remarks,
            AllowableVoltage = allowV,
            SpiceOrder = new SpicePinOrder() { Value = spiceOrder },
        });
        foreach (var item in lib.SymbolGroups)
        {
            // One empty assignment per group keeps each group's PinAssigns count in step with
            // Pins. AddSymbolGroupToLibrary follows the same rule when it fills a new group.
            item.PinAssigns.Add(new LibraryHasPinAssign());
            // For a Hidden pin, the gate symbols are not scanned at all.
            if (pvisible != PinVisibleType.Hidden)
            {
                foreach (var gate in item.Gates)
                {
                    if (gate.SymbolLink is null)
                        continue;
                    foreach (var item2 in gate.SymbolLink.GetPins())
                    {
                        if (item2.SharedPinNo == pinNumber)
                        {
                            var cach = item2.GetArea();
                            // A symbol pin is affected only if it has the new pin number and its
                            // cached area is zero wide and zero high; only then is its cache
                            // cleared.
                            if (cach.Height == 0L && cach.Width == 0L) item2.ClearCache();
                        }
                    }
                }
            }
        }
        // Distinct stops the same window from being touched twice, and the current window is
        // excluded from the Touch.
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
            // Entry is required only for the ten-parameter form; other counts report None.
            case 10:
                return CommandEntryType.Require;
        }
        return CommandEntryType.None;
    }

    /// <inheritdoc/>
    public override string ToString() => "DNQ";

    /// <inheritdoc/>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>
        !Renrano.Utility.Extension.Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);

    /// <inheritdoc/>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
