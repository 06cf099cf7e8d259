/*
 * Moves one object chosen by ID onto a named layer. Execute applies the change through ApplyLayer,
 * and the unit-aware entry reissues the same ID and layer name through the window's command
 * manager, returning true once the two parameters parse.
 */
using System;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Core;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;

internal sealed class SetLayerCommand : OperationCommand {
	// DataManager.SetLayer(ID,Layer,SessionInfo)
	public override OperationResult Execute(IDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr) {
		switch(anal.Parameters.Count) {
			case 2:
				if(ParameterConverter.Instance.ConvertArgs(anal.Parameters,out int id,out string layer))
					return ApplyLayer(window,id,layer,mgr);
				else
					goto default;
			default:return OperationResult.False;
		}
	}
	public override bool ExecuteAtUnitConsideration(IDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr) {
		switch(anal.Parameters.Count) {
			case 2:
				if(ParameterConverter.Instance.ConvertArgs(anal.Parameters,out int id,out string layer)) {
					window.CommandManager.Commands.SetLayer.Exucecute(id,layer);
					return true;
				} else
					goto default;
			default:return false;
		}
	}
	public OperationResult ApplyLayer(IDataCore window,int id,string layer,DetailCommandModeManager mgr) {
		// Only the ID is checked. The layer name is assigned as given, with no check here that
		// such a layer exists.
		if(!window.DataManager.AllObjectsContainsKey(id))
			return OperationResult.False;

		var abstractData = window.DataManager.AllObjectsGetObject(id);
		// The object is recorded in the window history before SharedLayer changes, so the recorded
		// state is the one from before the move.
		abstractData.BeginMemorizing(window,window.History);
		abstractData.SharedLayer = layer;

		ViewRefreshCommand.GetInstance().Execute(window);
		return OperationResult.True;
	}
	/// <summary>
	/// Execute and this check both accept exactly two parameters only; any other count gives
	/// OperationResult.False from Execute and None here.
	/// </summary>
	public override CommandEntryType IsEntryCatetaker(IDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr) {
		if(anal.Parameters.Count == 2)
			return CommandEntryType.MultipleEntryOnly;
		else
			return CommandEntryType.None;
	}
	public override string ToString() => StringTable.GetString(34504);
	public override bool IsEnable(IDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
