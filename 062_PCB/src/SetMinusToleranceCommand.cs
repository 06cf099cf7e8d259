/*
 * Handles a command that sets the SharedMinusTolerance of one object selected by integer id.
 * Execute reads the tolerance as a long and passes it unchanged to ApplyMinusTolerance, which
 * checks the id in the data dictionary, begins memorizing into window.History, assigns the value
 * and refreshes. ExecuteAtUnitConsideration instead reads a double and converts it with
 * UnitConverterD.SomeUnit2Du using window.Environment.Unit. It then forwards the converted value
 * to the SetMinusTolrerance command.
 */
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using System;
using System.Text;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetMinusToleranceCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window,
        CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // This path converts the second parameter to long and applies it as is, with no
                // unit conversion.
                if (!ParameterConverter.Instance.ConvertArgs<int, long>(anal.Parameters,
                    out int id, out long mt))
                {
                    return OperationResult.Success;
                }
                return ApplyMinusTolerance(window, id, mt, mgr);
            default:
                return OperationResult.Success;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // Here the tolerance is read as a double and passed through SomeUnit2Du with the
                // window's current unit before forwarding, unlike the long path in Execute.
                if (!ParameterConverter.Instance.ConvertArgs<int, double>(anal.Parameters,
                    out int id, out double mt))
                {
                    return false;
                }
                window.CommandManager.Commands.SetMinusTolrerance.Exucecute(id, UnitConverterD.SomeUnit2Du(window.Environment.Unit, mt));

                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyMinusTolerance(IPCBDataCore window, int id, long tolerance, DetailCommandModeManager mgr)
    {
        // An id not in the data dictionary returns Success without memorizing or refreshing.
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
        {
            return OperationResult.Success;
        }

        AbstractData data = window.DataManager.DataDictionary[id];
        // Memorizing precedes the assignment, so window.History receives the tolerance as it stood
        // before.
        data.BeginMemorizing(window, window.History);
        data.SharedMinusTolerance = tolerance;
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window,
        CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Two parameters give Macro, and any other count gives Entry.
        return anal.Parameters.Count == 2 ? CommandEntryType.Macro : CommandEntryType.Entry;
    }


    public override string ToString()
    {
        return StringTable.GetString(53484);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled only while EqualsAny on the current mode's DetailCmdExecuteType
        // returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel
    {
        get { return LimitStateType.ViewerLimit; }
    }
}
