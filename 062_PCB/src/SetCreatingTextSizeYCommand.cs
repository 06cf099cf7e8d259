/*
 * Sets the Y text size used for objects being created, taken from a single command parameter.
 * Execute parses the parameter as a long and passes it to ApplyTextSizeY, which stores it in the
 * mode setting for the current command type, copies it to every temporary object, then runs
 * Refresh. ExecuteAtUnitConsideration parses a double in the environment's unit instead, converts
 * it with UnitConverterD and hands the result to the SetCreatingObjectsTextSizeY command.
 */
using System;
using System.Text;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetCreatingTextSizeYCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                long p;
                // p is only used when ConvertArgs succeeds; when it fails, Succeeded is returned
                // and nothing is changed.
                return (!ParameterConverter.Instance.ConvertArgs<long>(anal.Parameters, out p)) ? OperationResult.Succeeded : ApplyTextSizeY(window, p, mgr);
            default:
                return OperationResult.Succeeded;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                double p;
                if (!ParameterConverter.Instance.ConvertArgs<double>(anal.Parameters, out p))
                {
                    return false;
                }
                // The value is converted from window.Environment.Unit before dispatch, so callers
                // may give it in the displayed unit.
                window.CommandManager.Commands.SetCreatingObjectsTextSizeY.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, p));
                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyTextSizeY(IPCBDataCore p, long x, DetailCommandModeManager y)
    {
        // A null setting for the current type returns early, so the temporary objects keep their
        // old size too.
        AbstractModeSetting abstractModeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
        if (abstractModeSetting == null)
        {
            return OperationResult.Succeeded;
        }
        abstractModeSetting.SharedHeight = x;
        // Each temporary object gets the same value as SharedHeight, keeping both in step.
        foreach (AbstractData @object in p.TempDataManager.Objects.Objects)
        {
            @object.SharedTextSizeY = x;
        }
        // Refresh runs only after all writes, so it sees the new size.
        p.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Succeeded;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Multiple-command entry is enabled only for exactly one parameter, the same count both
        // execute paths accept.
        if (anal.Parameters.Count == 1)
        {
            return CommandEntryType.EnableMultipleCommand;
        }
        return CommandEntryType.DisableMultipleCommand;
    }

    public override string ToString()
    {
        return StringTable.GetString(52416);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}
