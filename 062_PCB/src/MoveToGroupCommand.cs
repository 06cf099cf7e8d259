/*
 * Moves one object from its current parent container into the container for a given group ID.
 * Execute parses exactly two integers, the object ID and the target group, and calls MoveToGroup.
 * ExecuteAtUnitConsideration parses the same pair and dispatches through the MoveObjectToGroup
 * command entry. MoveToGroup resolves both containers through GetTargetDataDictionaryCommand and
 * passes data.History to both the removal and the addition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.Memento;
using Renrano.Utility.Const;

/// <summary>
/// MoveObjectToGroupコマンドを表します。
/// </summary>
internal sealed class MoveToGroupCommand : OperationCommand
{

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal,DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out int group))
                {
                    return MoveToGroup(window, id, group, mgr);
                }
                else
                {
                    return OperationResult.FAILED;
                }
            default:
                return OperationResult.FAILED;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out int group))
                {
                    window.CommandManager.Commands.MoveObjectToGroup.Exucecute
                        (id, group);
                    return true;
                }
                else
                {
                    return false;
                }
            default:
                return false;
        }
    }


    /// <summary>
    /// 指定のオブジェクトを指定のグループへ移動します。
    /// </summary>
    /// <param name="data">データインスタンス。</param>
    /// <param name="oldgroupid">オブジェクトのID。</param>
    /// <param name="newgroupid">移動先グループのID。</param>
    /// <param name="mgr">モードインスタンス。</param>
    /// <returns>実行結果。</returns>
    public OperationResult MoveToGroup(IPCBDataCore data, int oldgroupid, int newgroupid, DetailCommandModeManager mgr)
    {
        // oldgroupid is looked up as the ID of the object to move; an ID not found among all
        // objects fails with nothing changed.
        if (!data.DataManager.Objects.AllObjectsContainsKey(oldgroupid))
        {
            return OperationResult.FAILED;
        }

        //Object取得
        var target = data.DataManager.Objects[oldgroupid];
        // For an object without a parent, the source container is resolved with ID -1; otherwise
        // the parent's ID is used.
        var parent = GetTargetDataDictionaryCommand.Instance.Execute(data, (target.ParentData != null) ? target.ParentData.ID : -1);
        var newParent = GetTargetDataDictionaryCommand.Instance.Execute(data, newgroupid);

        // Removal runs before addition, and both calls receive data.History. Example: object 42
        // under group 7 moved to group 9 is removed from group 7's container, then added to group
        // 9's.
        parent.Remove(target.ID, data.History);
        newParent.Add(target, data.History);

        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window,CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
        {
            // Only the two-parameter form reports DIALOG_OPEN.
            return CommandEntryType.DIALOG_OPEN;
        }
        else
        {
            return CommandEntryType.UNCLEAR;
        }
    }

    public override string ToString()
    {
        return "MoveObjectToGroup";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;//実質的に書き込みを行うから一応

}
