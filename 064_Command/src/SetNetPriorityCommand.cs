/*
 * Adds or removes a net name in the highest-priority set kept by the window's NetNameLogic.
 * Execute accepts either no arguments or two, a name and a flag. In the two-argument form
 * ApplyNetPriority adds the name when the flag is true and removes it when it is false.
 * ExecuteAtUnitConsideration parses the same shapes and forwards them unchanged to the
 * SetNetPriority entry of the window's command manager. IsEntryCatetaker classes only the
 * two-argument form as CAN.
 */
using System;
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetNetPriorityCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Counts other than 0 and 2 return Invalid, and so does a pair that fails to convert to
        // string and bool.
        switch (anal.Parameters.Count)
        {
            case 0:
                return this.ApplyNetPriority(window, mgr);

            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string text, out bool flag))
                {
                    return OperationResult.Invalid;
                }
                return this.ApplyNetPriority(window, text, flag, mgr);
        }
        return OperationResult.Invalid;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Zero arguments dispatch to the parameterless SetNetPriority overload and two dispatch to
        // the (text, flag) overload. No unit conversion applies, since neither value is a length.
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SetNetPriority.Exucecute();
                return true;

            case 2:
            {
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string text, out bool flag))
                {
                    return false;
                }
                window.CommandManager.Commands.SetNetPriority.Exucecute(text, flag);
                return true;
            }
        }
        return false;
    }

    public OperationResult ApplyNetPriority(IDataCore window, string name, bool isHighPriority, DetailCommandModeManager mgr)
    {
        // window.NetNameLogic is cast to the concrete NetNameLogic type, so an object that is not
        // a NetNameLogic throws InvalidCastException in either branch.
        if (isHighPriority)
        {
            ((NetNameLogic)window.NetNameLogic).AddMostHiPriorityNetName(name);
        }
        else
        {
            ((NetNameLogic)window.NetNameLogic).RemoveMostHiPriorityNetName(name);
        }
        return OperationResult.Invalid;
    }

    public OperationResult ApplyNetPriority(IDataCore window, DetailCommandModeManager mgr)
    {
        return OperationResult.Invalid;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Zero arguments are classed INVALID, as are counts other than 2.
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.INVALID;

            case 2:
                return CommandEntryType.CAN;
        }
        return CommandEntryType.INVALID;
    }

    public override string ToString()
    {
        // The returned name matches the SetNetPriority entry used for dispatch above.
        return "SetNetPriority";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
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
