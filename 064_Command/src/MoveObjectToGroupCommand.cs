/*
 * Moves an existing data object inside a group object. The two integer parameters are read as an
 * object ID and a group ID. After validation, the object is removed from the top level of
 * DataManager.Objects and added to the group's SharedInnerObjects. Both changes pass core.History.
 * ExecuteAtUnitConsideration forwards the same two integers to the MoveObjectToGroup command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Converter;
using Renrano.Command.Schematic.Operation;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Extension;

/// <summary>
/// オブジェクトをグループの中へ移動する
/// </summary>
internal sealed class MoveObjectToGroupCommand : OperationCommand {
    /// <summary>
    /// The two parsed integers are passed to MoveObjectIntoGroup as objectId and groupId in that
    /// order, despite their x and y names.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
            case 2:
                if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y))
                    return MoveObjectIntoGroup(window, x, y, mgr);
                
                return OperationResult.Failure;
        }

        return OperationResult.Failure;
    }

    /// <summary>
    /// Returns true only when there are two parameters and both convert, after forwarding them to
    /// MoveObjectToGroup.Exucecute.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
            case 2:
                if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y)) {
                    window.CommandManager.Commands.MoveObjectToGroup.Exucecute(x, y);
                    return true;
                }

                return false;
        }

        return false;
    }

    public OperationResult MoveObjectIntoGroup(IDataCore core, int objectId, int groupId, DetailCommandModeManager commandMode) {
        // Moving an object into itself is rejected. The object must also be a key of Objects
        // according to ContainsKey, while the group is checked with a different lookup,
        // AllObjectsContainsKey.
        if(objectId == groupId || !core.DataManager.Objects.ContainsKey(objectId))
            return OperationResult.Failure;
        if(!core.DataManager.Objects.AllObjectsContainsKey(groupId))
            return OperationResult.Failure;

        AbstractData target = core.DataManager.Objects[objectId];
        AbstractData group = core.DataManager.Objects[groupId];
        // A group whose SharedInnerObjects is null is rejected here, before any removal, so this
        // failure leaves the data unchanged.
        if(group.SharedInnerObjects == null)
            return OperationResult.Failure;

        // The object is removed first and added second, and both steps pass core.History. After
        // the call, the object is no longer reachable at the top level under its ID.
        core.DataManager.Objects.Remove(target.ID, core.History);
        group.SharedInnerObjects.Add(target, core.History);
        return OperationResult.Failure;
    }

    /// <summary>
    /// Reports Taker for two parameters, the count that Execute accepts, and Non for every other
    /// count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
            case 2:
                return CommandEntryType.Taker;
        }

        return CommandEntryType.Non;
    }

    public override string ToString() => StringTable.Get(46822);

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.CannotSaveLimitUnderReview;
}
