/*
 * Handles a command that takes a single bool for object filter enabling. Execute converts the one
 * parameter and passes it to ApplyObjectFilterEnable. ExecuteAtUnitConsideration converts it the
 * same way and forwards it to the SetObjectFilterEnable command of window.CommandManager.Commands,
 * returning true once forwarded. Unlike the id-based setters, it needs exactly one parameter,
 * always reports Entry and carries LimitStateType.None.
 */
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using System;
using System.Text;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;

using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetObjectFilterEnableCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window,
        CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly one parameter is required; zero or two fall to the default branch and return
        // Success.
        switch (anal.Parameters.Count)
        {
            case 1:
                // For example, a parameter converting to true yields onoff = true, while one that
                // does not convert ends with Success.
                if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters,
                    out bool onoff))
                {
                    return OperationResult.Success;
                }
                return ApplyObjectFilterEnable(window, onoff, mgr);
            default:
                return OperationResult.Success;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters,
                    out bool onoff))
                {
                    // False signals that nothing was forwarded, either from a failed conversion or
                    // from the wrong parameter count below.
                    return false;
                }
                window.CommandManager.Commands.SetObjectFilterEnable.Exucecute(onoff);

                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyObjectFilterEnable(IPCBDataCore window, bool enable, DetailCommandModeManager mgr)
    {
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window,
        CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Entry is returned whatever the parameters, unlike the two-parameter Macro rule of the
        // other commands.
        return CommandEntryType.Entry;
    }


    public override string ToString()
    {
        return StringTable.GetString(53465);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled only while EqualsAny on the current mode's DetailCmdExecuteType
        // returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel
    {
        // The limit level here is None, where the id-based setters report ViewerLimit.
        get { return LimitStateType.None; }
    }
}
