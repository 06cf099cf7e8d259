/*
 * Parses an ID and a line type, with an optional propagation flag, and sets the line type. As in
 * the line-color command, the two-parameter form only reissues the command with propagation on.
 * The three-parameter form first offers the change to NetPropagationCommand. If that reports
 * propagation, the work is done through its callback; otherwise only this object is recorded in
 * history, changed and redrawn.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Core;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;

internal sealed class SetLineTypeCommand : OperationCommand {
	// DataManager.SetLineType(ID,String,Bool,SessionInfo)
	public override OperationResult Execute(IDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr) {
		switch(anal.Parameters.Count) {
			case 2:
				if(ParameterConverter.Instance.ConvertArgs(anal.Parameters,out int id,out LineType option))
					return ApplyLineType(window,id,option,mgr);
				else
					goto default;
			case 3:
				if(ParameterConverter.Instance.ConvertArgs(anal.Parameters,out id,out option,out bool propagation))
					return ApplyLineType(window,id,option,propagation,mgr);
				else
					goto default;
			default:return OperationResult.False;
		}
	}
	public override bool ExecuteAtUnitConsideration(IDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr) {
		switch(anal.Parameters.Count) {
			case 2:
				if(ParameterConverter.Instance.ConvertArgs(anal.Parameters,out int id,out LineType option)) {
					window.CommandManager.Commands.SetLineType.Exucecute(id,option);
					return true;
				} else
					goto default;
			case 3:
				if(ParameterConverter.Instance.ConvertArgs(anal.Parameters,out id,out option,out bool propagation)) {
					window.CommandManager.Commands.SetLineType.Exucecute(id,option,propagation);
					return true;
				} else
					goto default;
			default:return false;
		}
	}
	// # SetLineType,ID,Type,Autoimatic = true,SessionInfo
	public OperationResult ApplyLineType(IDataCore window,int id,LineType option,DetailCommandModeManager mgr) {
		window.CommandManager.Commands.SetLineType.Exucecute(id,option,true);
		// This overload reports False regardless of the reissued command's outcome.
		return OperationResult.False;
	}
	// # SetLineType,ID,Type,Propagation,Autoimatic = true,SessionInfo
	public OperationResult ApplyLineType(IDataCore window,int id,LineType type,bool propagation,DetailCommandModeManager mgr) {
		if(!window.DataManager.AllObjectsContainsKey(id))
			return OperationResult.False;

		AbstractData abstractData = window.DataManager.AllObjectsGetObject(id);
		// Each callback reissues SetLineType for one object with propagation false, so those calls
		// do not start propagation again. When Propagate returns true, the method stops here and
		// returns False without touching abstractData directly.
		if(propagation && NetPropagationCommand.GetInstance().Propagate(window,abstractData,(dcit,dt) => dcit.CommandManager.Commands.SetLineType.Exucecute(dt.ID,type,false)))
			return OperationResult.False;
		{
			// This block runs when propagation is off or Propagate returns false. History is
			// recorded before the assignment, so it holds the old line type.
			abstractData.BeginMemorizing(window,window.History);
			abstractData.SharedLineType = type;
			ViewRefreshCommand.GetInstance().Execute(window);
		}

		return OperationResult.True;
	}
	public override CommandEntryType IsEntryCatetaker(IDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr) {
		switch(anal.Parameters.Count) {
			// The split matches the line-color command: the two-parameter form reports None and
			// the three-parameter form reports MultipleEntryOnly.
			case 2: return CommandEntryType.None;
			case 3: return CommandEntryType.MultipleEntryOnly;
			default: return CommandEntryType.None;
		}
	}
	public override string ToString() => StringTable.GetString(34086);
	public override bool IsEnable(IDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
