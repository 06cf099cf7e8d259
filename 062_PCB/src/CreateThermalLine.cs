/*
 * Adds a thermal line to PCB data from command parameters, in one of two forms. The nine-parameter
 * form carries a target index and builds the ThermalLine directly. The eight-parameter form has no
 * index and re-issues the command through window.CommandManager with index -1.
 * ExecuteAtUnitConsideration parses the same two forms as doubles, converts the lengths from the
 * window's unit and re-issues them, so unit conversion happens before the long-valued path runs.
 * IsEntryCatetaker reports a different entry type for each form.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// サーマルラインを貼るコマンド
/// </summary>
internal sealed class CreateThermalLine : OperationCommand
{
    /// <summary>
    /// The parameter count selects the form. A count other than 8 or 9, or a failed conversion,
    /// returns Complete and changes nothing.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 9:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int index, out string netName, out long x1, out long y1, out long x2, out long y2, out long width, out int layerNo, out string layerSetID)) return OperationResult.Complete;
                return AddThermalLineCommand(window, index, netName, x1, y1, x2, y2, width, layerNo, layerSetID, mgr);

            case 8:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out netName, out x1, out y1, out x2, out y2, out width, out layerNo, out layerSetID)) return OperationResult.Complete;
                return AddThermalLineCommand(window, netName, x1, y1, x2, y2, width, layerNo, layerSetID, mgr);

            default:
                return OperationResult.Complete;
        }
    }

    /// <summary>
    /// Returns false for an unsupported count or values that can't be parsed, so the caller can
    /// tell that nothing was issued. Returns true once the converted call has been made.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 9:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int index, out string netName, out double x1, out double y1, out double x2, out double y2, out double width, out int layerNo, out string layerSetID)) return false;
                // The five length values (both endpoints and the width) go through SomeUnit2Du
                // with window.Environment.Unit. The index, layerNo and layerSetID pass through
                // unchanged.
                window.CommandManager.Commands.AddThermalLine.Exucecute(index, netName, UnitConverterD.SomeUnit2Du(window.Environment.Unit, x1), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y1), UnitConverterD.SomeUnit2Du(window.Environment.Unit, x2), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y2), UnitConverterD.SomeUnit2Du(window.Environment.Unit, width), layerNo, layerSetID);
                return true;

            case 8:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out netName, out x1, out y1, out x2, out y2, out width, out layerNo, out layerSetID)) return false;
                window.CommandManager.Commands.AddThermalLine.Exucecute(netName, UnitConverterD.SomeUnit2Du(window.Environment.Unit, x1), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y1), UnitConverterD.SomeUnit2Du(window.Environment.Unit, x2), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y2), UnitConverterD.SomeUnit2Du(window.Environment.Unit, width), layerNo, layerSetID);
                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// Adds nothing itself: it re-issues the command with index -1, so the indexed overload handles
    /// the actual insertion.
    /// </summary>
    public OperationResult AddThermalLineCommand(IPCBDataCore window, string netName, long x1, long y1, long x2, long y2, long width, int layerNo, string layerSetID, DetailCommandModeManager detail)
    {
        window.CommandManager.Commands.AddThermalLine.Exucecute(-1, netName, x1, y1, x2, y2, width, layerNo, layerSetID);

        return OperationResult.Complete;
    }

    public OperationResult AddThermalLineCommand(IPCBDataCore window, int index, string netName, long x1, long y1, long x2, long y2, long width, int layerNo, string layerSetID, DetailCommandModeManager detail)
    {
        // Zero-length lines are dropped. For example, a line from (100,200) to (100,200) returns
        // Complete and adds no data.
        if (x1 == x2 && y1 == y2) return OperationResult.Complete;

        // The index picks the target data dictionary. When none is found for it, nothing is added.
        var manager = GetTargetDataDictionaryCommand.Instance.Execute(window, index);
        if (manager == null) return OperationResult.Complete;

        // Passing window.History records the addition in the window's history together with the
        // insert.
        manager.Add(new ThermalLine(netName, x1, y1, x2, y2, width, layerNo), window.History);

        return OperationResult.Complete;
    }

    /// <summary>
    /// The indexed nine-parameter form is reported as CanNotAddToHistory. The eight-parameter form
    /// and any other count are reported as CanintoHistory.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 9: return CommandEntryType.CanNotAddToHistory;
            case 8: return CommandEntryType.CanintoHistory;
            default: return CommandEntryType.CanintoHistory;
        }
    }

    public override string ToString() => StringTable.GetString(36676);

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
