/*
 * Turns bits of the shared selectable-object mask SchematicSelectFilterConfig.CanSelectObjectType
 * on or off from a two-argument command: a ulong bit set and a flag. Execute checks the count and
 * converts both arguments, then ApplyObjectFilter edits the mask. ExecuteAtUnitConsideration
 * parses the same pair but hands it to the SetObjectFilter entry of the window's command manager
 * instead of applying it directly.
 */
using System;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using static Renrano.Data.Serialize.Config.AbstractConfig;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class ObjectFilterCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly two arguments are accepted; any other count is rejected before conversion is
        // tried.
        if (anal.Parameters.Count != 2)
        {
            return OperationResult.Invalid;
        }
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out ulong type, out bool flag))
        {
            return OperationResult.Invalid;
        }
        return this.ApplyObjectFilter(window, type, flag, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 2)
        {
            return false;
        }
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out ulong type, out bool flag))
        {
            return false;
        }
        // The values are parsed the same way as in Execute and are passed on unchanged, since
        // neither one is a length that needs unit conversion.
        window.CommandManager.Commands.SetObjectFilter.Exucecute(type, flag);
        return true;
    }

    public OperationResult ApplyObjectFilter(IDataCore window, ulong type, bool isObjectFilterEnable, DetailCommandModeManager mgr)
    {
        if (isObjectFilterEnable)
        {
            // Enabling ORs the given bits in, so bits that are already set stay set and repeating
            // the call has no further effect.
            SchematicSelectFilterConfig.CanSelectObjectType |= type;
        }
        else
        {
            // XOR with all 64 bits set is a bitwise complement. For type 0b0100 it gives a mask
            // with every bit but bit 2 set, so the AND below clears only bit 2 and leaves the rest
            // of CanSelectObjectType as it was.
            type ^= 18446744073709551615UL;
            SchematicSelectFilterConfig.CanSelectObjectType &= type;
        }
        return OperationResult.Invalid;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        _ = anal.Parameters.Count;
        return CommandEntryType.INVALID;
    }

    public override string ToString()
    {
        return "SetObjectFilter";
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
