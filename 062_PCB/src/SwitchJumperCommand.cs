/*
 * Cycles the jumper path used while creating jumpers to the next available one. Execute with no
 * parameters calls ChooseNextJumper. That method acts only when the detail mode's current type is
 * CREATE_JUMPER: it finds the current CreatingJumperPath among the available paths and passes the
 * following path, wrapping round, to the ChangeUseJumper command. ExecuteAtUnitConsideration
 * instead forwards the zero-parameter case to the SwitchCreatingJumper command.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;

internal sealed class SwitchJumperCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            var res = ChooseNextJumper(window, mgr);
            return res;
        }
        return OperationResult.CommandExecuteSuccessed;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var cnt = anal.Parameters.Count;

        switch (cnt)
        {
            case 0:
                window.CommandManager.Commands.SwitchCreatingJumper.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// ジャンパーを切り替えます
    /// </summary>
    /// <param name="dataCore">データコア</param>
    /// <returns></returns>
    public OperationResult ChooseNextJumper(IPCBDataCore dataCore, DetailCommandModeManager mgr)
    {
        // Outside jumper creation, nothing changes and the call still reports success.
        if (!mgr.CurrentType.Equals(PCBDetailCmdExecuteType.CREATE_JUMPER)) return OperationResult.CommandExecuteSuccessed;

        var paths = dataCore.Environment.JumperSetting.GetAvailableJumperPath();

        string selected;
        {
            var isRange = paths.Count;
            // With no available paths there is nothing to choose from, so the current path is
            // kept.
            if (isRange == 0)
            {
                return OperationResult.CommandExecuteSuccessed;
            }
            // With paths [A, B, C]: current B selects C, current C wraps to A, and a current path
            // not in the list (IndexOf gives -1) starts at A.
            var currentIndex = paths.IndexOf(dataCore.Environment.CreatingJumperPath);
            if (currentIndex < 0)
            {
                currentIndex = 0;
            }
            else
            {
                currentIndex++;
                if (currentIndex >= paths.Count)
                {
                    currentIndex = 0;
                }
            }
            selected = paths[currentIndex];
        }
        dataCore.CommandManager.Commands.ChangeUseJumper.Exucecute(selected);
        return OperationResult.CommandExecuteSuccessed;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Always reports Unknow, whatever the parameter count.
        var cnt = anal.Parameters.Count;
        return CommandEntryType.Unknow;
    }

    public override string ToString()
    {
        return "SwitchCreateJumper";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
