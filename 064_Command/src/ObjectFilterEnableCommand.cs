/*
 * Handles a one-argument boolean command for the object filter's enable state. Execute and
 * ExecuteAtUnitConsideration both require exactly one argument that converts to bool. Execute
 * passes it to ApplyObjectFilterEnable, and ExecuteAtUnitConsideration forwards it through the
 * SetObjectFilterEnable entry of the window's command manager. IsEntryCatetaker reports INVALID
 * for every call, and the command's limit level is ViewerLimit.
 */
using System;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class ObjectFilterEnableCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Zero or several arguments return Invalid before any conversion is tried.
        if (anal.Parameters.Count != 1)
        {
            return OperationResult.Invalid;
        }
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool flag))
        {
            return OperationResult.Invalid;
        }
        return this.ApplyObjectFilterEnable(window, flag, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only a count of one reaches the conversion; every other count, including zero, falls
        // through to return false.
        switch (anal.Parameters.Count)
        {
            case 1:
            {
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool flag))
                {
                    return false;
                }
                // The flag is forwarded unchanged, because a boolean needs no unit conversion.
                window.CommandManager.Commands.SetObjectFilterEnable.Exucecute(flag);
                return true;
            }
        }
        return false;
    }

    public OperationResult ApplyObjectFilterEnable(IDataCore window, bool isEnable, DetailCommandModeManager mgr)
    {
        return OperationResult.Invalid;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        _ = anal.Parameters.Count;
        return CommandEntryType.INVALID;
    }

    public override string ToString()
    {
        // This name matches the SetObjectFilterEnable entry that ExecuteAtUnitConsideration
        // dispatches to.
        return "SetObjectFilterEnable";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enablement is the negation of EqualsAny, applied to the current mode's
        // DetailCmdExecuteType with an empty set of values.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
