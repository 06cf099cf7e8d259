/*
 * Takes one angle and applies it as the start angle of the selected objects. Execute takes the
 * angle as a long, and ApplyStartAngle runs SetStartAngle for each selected ID inside a
 * multi-entry section and then refreshes. ExecuteAtUnitConsideration parses a double and converts
 * it with SomeUnit2Du. The unit it uses is a string from the string table, not the environment
 * unit.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// SET START_ANGLEコマンドに対するクラスを表します。
/// </summary>
internal sealed class SetStartAngleCommand2 : OperationCommand
{
    /// <summary>
    /// Any count other than one, or an angle that does not convert to long, leaves the selection
    /// untouched and returns CONTINUOUS.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int argsCount = anal.Parameters.Count;

        switch (argsCount)
        {
            case 1:
                if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long angle))
                {
                    return ApplyStartAngle(window, angle, mgr);
                }
                break;
        }

        return OperationResult.CONTINUOUS;
    }

    /// <summary>
    /// Unlike the length setters, this conversion does not depend on window.Environment.Unit, so
    /// changing the environment unit does not change how the angle is read.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int argsCount = anal.Parameters.Count;

        switch (argsCount)
        {
            case 1:
                if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double angle))
                {
                    window.CommandManager.Commands.SetSelectedObjectsStartAngle.Exucecute(UnitConverterD.SomeUnit2Du(StringTable.GetString(56246), angle));
                    return true;
                }
                break;
        }

        return false;
    }

    /// <summary>
    /// Every selected ID gets the same value. An empty selection returns before the section is
    /// opened and before Refresh.
    /// </summary>
    public OperationResult ApplyStartAngle(IPCBDataCore window, long value, DetailCommandModeManager mgr)
    {
        int selectionCount = window.TempDataManager.SelectedIDs.Count;
        if (selectionCount <= 0)
            return OperationResult.CONTINUOUS;

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (int target in window.TempDataManager.SelectedIDs)
            {
                window.CommandManager.Commands.SetStartAngle.Exucecute(target, value);
            }
        }

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.CONTINUOUS;
    }

    /// <summary>
    /// ESSENTIAL for exactly one parameter and INVALID for any other count, matching what Execute
    /// accepts.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.INVALID;

            case 1:
                return CommandEntryType.ESSENTIAL;
        }
    }

    public override String ToString() => StringTable.GetString(56255);

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
