/*
 * Vertical counterpart of MirrorSelectedObjectsCommand2. It passes true to that class's static
 * MirrorSelectedObjects, so the selection is mirrored through MirrorVerticalObject about the
 * shared center point of its combined area. Only the parameterless form acts: Execute calls it
 * directly, and ExecuteAtUnitConsideration issues the MirrorSelectedObjectsVertical command
 * through the command manager.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Core;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class MirrorSelectedObjectsVerticalCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            // Any parameter skips the mirror and just ends the command and clears it.
            return MirrorSelectedObjectsVertical(window, mgr);
        }
        return OperationResult.OperationExitMode_ClearCurrentCommand;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paramsNum = anal.Parameters.Count;
        if (paramsNum == 0)
        {
            window.CommandManager.Commands.MirrorSelectedObjectsVertical.Exucecute();
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// The whole edit, including its section, undo on failure and refresh, happens inside the
    /// shared static method.
    /// </summary>
    public OperationResult MirrorSelectedObjectsVertical(IPCBDataCore core, DetailCommandModeManager mgr)
    {
        MirrorSelectedObjectsCommand2.MirrorSelectedObjects(core, true);

        return OperationResult.OperationExitMode_ClearCurrentCommand;
    }

    /// <summary>
    /// Returns NotRegistered for every parameter count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        int paramsNum = anal.Parameters.Count;
        return CommandEntryType.NotRegistered;

    }

    public override string ToString()
    {
        return "PCBミラー（禁止領域・パス除く）";
    }


    /// <summary>
    /// Disabled while MOVE_OBJECT or MOVE_OBJECT_REPEATEDLY is the current mode, the same rule as
    /// the horizontal command.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !(mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY, PCBDetailCmdExecuteType.MOVE_OBJECT));
    }

    public override LimitStateType LimitLevel
    {
        get { return LimitStateType.ViewerLimit; }
    }
}
