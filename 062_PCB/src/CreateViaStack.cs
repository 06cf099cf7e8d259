/*
 * Places a via stack in PCB data from command parameters, using either twelve parameters with a
 * target index or eleven without one. The index-less form re-issues itself through
 * window.CommandManager with index -1. The indexed form resolves the target dictionary and fills
 * in a dummy net name when none is given. It then adds the ViaStack with history and also
 * registers it with the net map's RecalcNetName. ExecuteAtUnitConsideration parses the values as
 * doubles and converts them before re-issuing the command.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// 導通ビアを貼るコマンド
/// </summary>
internal sealed class CreateViaStack : OperationCommand
{
    /// <summary>
    /// A count of 12 or 11 selects the form. Any other count, or a failed conversion, returns
    /// Complete without adding anything.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 12:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int index, out string netName, out long x, out long y, out long rotate, out bool viaPad1ConductorState, out bool viaPad2ConductorState, out string viaModelID, out bool flipH, out int layerFrom, out int layerTo, out bool viaOnThermalLine)) return OperationResult.Complete;
                return AddViaStackCommand(window, index, netName, x, y, rotate, viaPad1ConductorState, viaPad2ConductorState, viaModelID, flipH, layerFrom, layerTo, viaOnThermalLine, mgr);

            case 11:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out netName, out x, out y, out rotate, out viaPad1ConductorState, out viaPad2ConductorState, out viaModelID, out flipH, out layerFrom, out layerTo, out viaOnThermalLine)) return OperationResult.Complete;
                return AddViaStackCommand(window, netName, x, y, rotate, viaPad1ConductorState, viaPad2ConductorState, viaModelID, flipH, layerFrom, layerTo, viaOnThermalLine, mgr);

            default:
                return OperationResult.Complete;
        }
    }

    /// <summary>
    /// Returns false for an unsupported count or failed parsing, and true after the command has
    /// been re-issued.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 12:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int index, out string netName, out double x, out double y, out double rotate, out bool viaPad1ConductorState, out bool viaPad2ConductorState, out string viaModelID, out bool flipH, out int layerFrom, out int layerTo, out bool viaOnThermalLine)) return false;
                // x and y are converted from window.Environment.Unit. rotate is converted from the
                // unit given by a string-table entry rather than the window's unit.
                window.CommandManager.Commands.AddViaStack.Exucecute(index, netName, UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y), UnitConverterD.SomeUnit2Du(StringTable.GetString(36523), rotate), viaPad1ConductorState, viaPad2ConductorState, viaModelID, flipH, layerFrom, layerTo, viaOnThermalLine);
                return true;

            case 11:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out netName, out x, out y, out rotate, out viaPad1ConductorState, out viaPad2ConductorState, out viaModelID, out flipH, out layerFrom, out layerTo, out viaOnThermalLine)) return false;
                window.CommandManager.Commands.AddViaStack.Exucecute(netName, UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y), UnitConverterD.SomeUnit2Du(StringTable.GetString(36523), rotate), viaPad1ConductorState, viaPad2ConductorState, viaModelID, flipH, layerFrom, layerTo, viaOnThermalLine);
                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// Re-issues the command with index -1 instead of adding the via itself, leaving the insertion
    /// to the indexed overload.
    /// </summary>
    public OperationResult AddViaStackCommand(IPCBDataCore window, string netName, long x, long y, long rotate, bool viaPad1ConductorState, bool viaPad2ConductorState, string viaModelID, bool flipH, int layerFrom, int layerTo, bool viaOnThermalLine, DetailCommandModeManager detail)
    {
        window.CommandManager.Commands.AddViaStack.Exucecute(-1, netName, x, y, rotate, viaPad1ConductorState, viaPad2ConductorState, viaModelID, flipH, layerFrom, layerTo, viaOnThermalLine);

        return OperationResult.Complete;
    }

    /// <summary>
    /// Always returns Complete, whether or not a via was added.
    /// </summary>
    public OperationResult AddViaStackCommand(IPCBDataCore window, int index, string netName, long x, long y, long rotate, bool viaPad1ConductorState, bool viaPad2ConductorState, string viaModelID, bool flipH, int layerFrom, int layerTo, bool viaOnThermalLine, DetailCommandModeManager detail)
    {
        var manager = GetTargetDataDictionaryCommand.Instance.Execute(window, index);

        // The loop body runs at most once because of the break. It works as a guarded block that
        // is skipped entirely when no target manager exists for the index.
        while (manager != null)
        {
            // An empty net name is replaced by a new dummy net from GetNewDummyNet, so the via is
            // never created with an empty name.
            if (netName.IsEmpty())
            {
                netName = OptimizeDummyNetCommand.GetNewDummyNet(window, true);
            }

            var add = new ViaStack(netName, x, y, rotate, viaPad1ConductorState, viaPad2ConductorState, viaModelID, flipH, viaOnThermalLine);
            // The addition is recorded through window.History before the via is handed to the net
            // map.
            manager.Add(add, window.History);
            // The same via instance is registered in RecalcNetName of the window's net map, in
            // addition to being placed in the data dictionary.
            window.NetMap.RecalcNetName.Add(add);

            break;
        }

        return OperationResult.Complete;
    }

    /// <summary>
    /// The indexed twelve-parameter form is reported as CanNotAddToHistory. The eleven-parameter
    /// form and any other count are reported as CanintoHistory.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 12: return CommandEntryType.CanNotAddToHistory;
            case 11: return CommandEntryType.CanintoHistory;
            default: return CommandEntryType.CanintoHistory;
        }
    }

    public override string ToString() => StringTable.GetString(36500);

    /// <summary>
    /// The command is enabled only while the current detail mode's execute type does not satisfy
    /// EqualsAny.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel { get; } = LimitStateType.ViewerLimit;
}
