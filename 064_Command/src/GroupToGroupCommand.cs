/*
 * Moves one existing object into another group, given the target group id and the child id.
 * Execute parses the two ints and calls MoveIntoGroup. MoveIntoGroup removes the child from
 * DataManager.Objects and then adds it to the group's SharedInnerObjects, passing dataCore.History
 * to both steps. ExecuteAtUnitConsideration parses the same two ints and runs the AddGroupToGroup
 * command. Ids have no unit, so no conversion takes place.
 */
using System.Collections.Generic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Log;
using Renrano.Utility.Type;
using Renrano.Interface.Manager;

internal sealed class GroupToGroupCommand : OperationCommand
{
    #region other method redefine
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //switch is used to check the number of parameters compare to command
        switch (anal.Parameters.Count) 
        {
            // Exactly two values, group then child, are accepted; any other count fails.
            case 2 :
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                      out int groupWhere
                    , out int childGroup) == false)
                {
                    return OperationResult.Failed;
                }
                return MoveIntoGroup
                        (window
                        , groupWhere
                        , childGroup
                        , mgr);
                    
            default :
                return OperationResult.Failed;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //switch is used to check the number of parameters compare to command
        switch (anal.Parameters.Count)
        {
            case 2 :
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                      out int groupWhere
                    , out int childGroup) == false)
                {
                    return false;
                }
                window.CommandManager.Commands.AddGroupToGroup.Exucecute(groupWhere
                    , childGroup);
                // True only means the ids parsed; what AddGroupToGroup returned is not looked at.
                return true;
            default :
                return false;
        }
    }
    #endregion

    #region  固有実装メソッド
    /// <summary>
    /// Returns Failed with no change when the group is unknown, the child is unknown, or both ids
    /// are the same.
    /// </summary>
    public OperationResult MoveIntoGroup(IDataCore dataCore, int groupId, int childId, DetailCommandModeManager modeManager)
    {
        if (dataCore.DataManager.Objects.AllObjectsContainsKey(groupId))
        {
            // Equal ids are refused, for example 3 into 3, so a group is never moved into itself.
            if (childId == groupId || !dataCore.DataManager.Objects.AllObjectsContainsKey(childId))
            {
                return OperationResult.Failed;
            }

            AbstractData abstractData = dataCore.DataManager.Objects[groupId];
            // Both objects are fetched before the removal, so the child reference is still in hand
            // when it is added to the group.
            AbstractData abstractData2 = dataCore.DataManager.Objects[childId];
            // Removal comes before the add; the child leaves the top-level Objects collection and
            // then lives inside the group.
            dataCore.DataManager.Objects.Remove(childId, dataCore.History);
            abstractData.SharedInnerObjects.Add(abstractData2, dataCore.History);
            return OperationResult.Success;
        }

        return OperationResult.Failed;
    }
    
    #endregion
    #region Override
    /// <summary>
    /// Exactly two parameters make this an entry command; any other count does not.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2 :
                return CommandEntryType.ENTRY_COMMAND;
            default :
                return CommandEntryType.NOT_ENTRY_COMMAND;
        }
    }

    public override string ToString()
    {
        return StringTable.gby(47699);
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Depends only on the current detail-command mode, not on the window or the parameters.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    #endregion
    #region LimitedBehavior

    public override ApplicationRole.LimitStateType LimitLevel => 
        ApplicationRole.LimitStateType.ViewerLimit;//条件を満たしていなければ使用できない

    #endregion
}
