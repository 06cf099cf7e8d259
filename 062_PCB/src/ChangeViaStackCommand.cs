/*
 * Swaps the via stack at the tail of the route being drawn for the template chosen by the creating
 * index. With no parameters it applies the current index to the last route node. With one integer
 * it first stores that index in the environment and then does the same. The swap puts a fresh
 * clone in place of the old via, both in the temporary objects and in the node's TailVia. The
 * clone is placed at the old via's point and carries its net name.
 */
using System;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Utility.Command;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using System.Collections.Generic;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Converter;
using Renrano.Type;
using Renrano.Utility.Const;

internal class ChangeViaStackCommand : OperationCommand
{
    /// <summary>
    /// Does nothing unless the node's tail via is a ViaStack and the creating index is zero or
    /// more.
    /// </summary>
    private void Sub_ChangeUseViaStack(IPCBDataCore p, PCBTempDataManager.RouteNode rn)
    {
        if (!(rn.TailVia is ViaStack vs_bf)) return;

        int index = p.Environment.CreatingViaStackIndex;
        if (0 <= index)
        {
            int count = p.Environment.CreatingViaStacks.Count;

            ViaStack vs_af;
            // An index past the end of the list falls back to the first template; for example,
            // index 5 with three templates picks CreatingViaStacks[0].
            if (p.Environment.CreatingViaStackIndex < 0 || count <= p.Environment.CreatingViaStackIndex)
            {
                vs_af = p.Environment.CreatingViaStacks[0];
            }
            else
            {
                vs_af = p.Environment.CreatingViaStacks[p.Environment.CreatingViaStackIndex];

            }

            if (vs_af != null)
            {
                // The template is cloned, so the list entry itself is never placed in the route.
                // The clone takes the old via's shared point and net name.
                var vs_af_copy = vs_af.Clone(true) as ViaStack;
                vs_af_copy.SharedPointX = rn.TailVia.SharedPointX;
                vs_af_copy.SharedPointY = rn.TailVia.SharedPointY;
                vs_af_copy.SharedNetName = rn.TailVia.SharedNetName;

                // The old via is removed from the temporary objects and the clone is added. The
                // node then points at the clone, so both stay in step.
                p.TempDataManager.Objects.Remove(rn.TailVia);
                p.TempDataManager.Objects.Add(vs_af_copy);
                rn.TailVia = vs_af_copy;
            }
        }
    }

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return ChangeLastRouteViaStack(window, mgr);
            case 1:
                // If the single parameter does not convert to an int, control falls through to
                // Unregistered.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int data)) return SetViaStackIndex(window, data, mgr);
                break;
        }
        return OperationResult.Unregistered;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ChangeUseViaStack.Exucecute();
                return true;
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int data))
                {
                    window.CommandManager.Commands.ChangeUseViaStack.Exucecute(data);
                    return true;
                }
                return false;
        }
        return false;
    }
    public OperationResult ChangeLastRouteViaStack(IPCBDataCore p, DetailCommandModeManager mgr)
    {
        // Only the last route node is changed; with no route nodes the call does nothing.
        int start = p.TempDataManager.RouteNodes.Count;

        if (1 <= start)
        {
            var r_w = p.TempDataManager.RouteNodes[p.TempDataManager.RouteNodes.Count - 1];
            Sub_ChangeUseViaStack(p, r_w);
        }


        return OperationResult.Unregistered;
    }
    public OperationResult SetViaStackIndex(IPCBDataCore p, int index, DetailCommandModeManager mgr)
    {
        // The index stays in the environment, so later calls without parameters reuse it.
        p.Environment.CreatingViaStackIndex = index;
        ChangeLastRouteViaStack(p, mgr);
        return OperationResult.Unregistered;
    }
    /// <summary>
    /// Both handled parameter counts, and any other count, return NoEntryCommand.
    /// </summary>
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.NoEntryCommand;
            case 1:
                return CommandEntryType.NoEntryCommand;
        }
        return CommandEntryType.NoEntryCommand;
    }
    public override string ToString()
    {
        return nameof(PCBCommand.ChangeUseViaStack);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
