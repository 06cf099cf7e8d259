/*
 * Sets the height of one object chosen by ID. Execute takes the height as a whole number already
 * in internal units and applies it through ApplyHeight, which records the object in the window
 * history, assigns the height and then refreshes the view. The unit-aware entry accepts a decimal
 * in the schematic's current unit and converts it before reissuing the command.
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

internal sealed class SetHeightCommand : OperationCommand {
	// DataManager.SetHeight(ID,Double,SessionInfo)
	public override OperationResult Execute(IDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr) {
		switch(anal.Parameters.Count) {
			case 2:
				if(ParameterConverter.Instance.ConvertArgs(anal.Parameters,out int id,out long height))
					return ApplyHeight(window,id,height,mgr);
				else
					goto default;
			default:return OperationResult.False;
		}
	}
	public override bool ExecuteAtUnitConsideration(IDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr) {
		switch(anal.Parameters.Count) {
			case 2:
				if(ParameterConverter.Instance.ConvertArgs(anal.Parameters,out int id,out double height)) {
					// The value is converted from window.SchematicEnvironment.Unit, so a height
					// given in the user's unit reaches the reissued command in internal units.
					window.CommandManager.Commands.SetHeight.Exucecute(id,UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit,height));
					return true;
				} else
					goto default;
			default:return false;
		}
	}
	/// <summary>
	/// No range check is made here; any long, including zero or a negative value, is assigned as
	/// given.
	/// </summary>
	public OperationResult ApplyHeight(IDataCore window,int id,long height,DetailCommandModeManager mgr) {
		if(!window.DataManager.AllObjectsContainsKey(id))
			return OperationResult.False;

		var abstractData = window.DataManager.AllObjectsGetObject(id);
		abstractData.BeginMemorizing(window,window.History);
		abstractData.SharedHeight = height;

		ViewRefreshCommand.GetInstance().Execute(window);
		return (OperationResult.True);
	}
	public override CommandEntryType IsEntryCatetaker(IDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr) {
		if(anal.Parameters.Count == 2)
			return CommandEntryType.MultipleEntryOnly;
		else
			return CommandEntryType.None;
	}
	public override string ToString() => StringTable.GetString(34547);
	public override bool IsEnable(IDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
