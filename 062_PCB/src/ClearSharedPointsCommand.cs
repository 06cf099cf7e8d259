/*
 * Removes every shared point from one object picked by an integer id. Execute accepts one
 * parameter and passes it to ClearSharedPoints. That method checks that the object exists and has
 * an X list. It then removes the object from the net map's RecalcNetName collection, begins
 * memorizing it on the window history, and empties both the X and Y lists.
 * ExecuteAtUnitConsideration sends the same id to the window's ClearPolygonPoints command instead.
 * IsEntryCatetaker marks one-parameter calls as MemoryCatetaker entries.
 */
using Const = Renrano.Utility.Const;
using System.Collections.Generic;
using Renrano.Utility.Command;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Data.PCB;
using Renrano;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Command.PCB.DetailCommand;

internal sealed class ClearSharedPointsCommand : OperationCommand {

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        // Only one parameter is accepted. Zero, two or more, or one that ConvertArgs can't turn
        // into an int all fall through to FAILED.
        if (anal.Parameters.Count == 1) {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int objectId)) {
                return ClearSharedPoints(window, objectId, mgr);
            }
        }
        return OperationResult.FAILED;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count == 1) {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int objectId)) {
                window.CommandManager.Commands.ClearPolygonPoints.Exucecute(objectId);

                return true;
            }
        }
        return false;
    }

    public OperationResult ClearSharedPoints(IPCBDataCore window, int objectId, DetailCommandModeManager mgr) {
		// An unknown id fails before anything is changed, so the indexer below is reached only for
		// a present key.
		if (!window.DataManager.DataDictionary.AllObjectsContainsKey(objectId)) return OperationResult.FAILED;
		AbstractData paste = window.DataManager.DataDictionary[objectId];
		RaiseEventList<long> sharedPointXs;
		// An object with a null X list fails here, with the net map and history left as they were.
		if ((sharedPointXs = paste.SharedPointXs) == null) return OperationResult.FAILED;
		window.NetMap.RecalcNetName.Remove(paste);
		// Memorizing starts before the two Clear calls; moving it after them would run it on lists
		// that are already empty.
		paste.BeginMemorizing(window, window.History, false);
		paste.SharedPointXs.Clear();
		paste.SharedPointYs.Clear();

		return OperationResult.SUCCESS ;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count == 1) {
            return CommandEntryType.MemoryCatetaker;
        }
        return CommandEntryType.Ignore;
    }
    
    public override string ToString() {
        return "Duplicate";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Const.ApplicationRole.LimitStateType LimitLevel {
        get { return Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
