/*
 * Handles a command that sets the SharedLineType of one object, given an integer id and a LineType
 * value. Execute converts both through ParameterConverter and calls ApplyLineType, which checks
 * the id against the data dictionary, begins memorizing the object into window.History, assigns
 * the line type and runs the Refresh command. ExecuteAtUnitConsideration converts the same pair
 * and forwards it to the SetLineType command. It returns true only when conversion succeeded and
 * the call was made.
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
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetLineTypeCommand3 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window,
        CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // The second argument is converted straight to LineType, so lt is a LineType. A
                // value ConvertArgs cannot turn into one ends the command with Success.
                if (!ParameterConverter.Instance.ConvertArgs<int, LineType>(anal.Parameters,
                out int id, out var lt))
                {
                    return OperationResult.Success;
                }

                return ApplyLineType(window, id, lt, mgr);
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
                if (!ParameterConverter.Instance.ConvertArgs<int, LineType>(anal.Parameters,
                out int id, out var lt))
                {
                    return false;
                }

                window.CommandManager.Commands.SetLineType.Exucecute(id, lt);

                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyLineType(IPCBDataCore window, int id, LineType lineType, DetailCommandModeManager mgr)
    {
        // A missing id returns early, so neither memorizing nor Refresh runs.
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
        {
            return OperationResult.Success;
        }

        AbstractData data = window.DataManager.DataDictionary[id];
        // This is called ahead of the assignment, so the state recorded into window.History is the
        // line type before the change.
        data.BeginMemorizing(window, window.History);
        data.SharedLineType = lineType;
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window,
        CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly two parameters mark the command as Macro; otherwise it is Entry.
        return anal.Parameters.Count == 2 ? CommandEntryType.Macro : CommandEntryType.Entry;
    }


    public override string ToString()
    {
        // The display text is fetched from the string table by a fixed numeric key.
        return StringTable.GetString(53496);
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
