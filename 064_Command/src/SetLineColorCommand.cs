/*
 * Parses an ID and a packed color, with an optional propagation flag, and applies the color. The
 * two-parameter form does no work itself; it reissues the command in its three-parameter form with
 * propagation on. The three-parameter form records the object in history and sets its own color.
 * It then either hands the color to the project's net-color command or refreshes the view.
 */
using System;
using System.Windows.Media;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Core;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;

/// <summary>
/// Sets the line color of one object by ID. For a signal wire in a project with propagation on, the
/// color is applied to its whole net.
/// </summary>
internal sealed class SetLineColorCommand : OperationCommand {
	// DataManager.SetLineColor(ID,Color,Bool,Bool,SessioInfo)
	public override OperationResult Execute(IDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr) {
		switch(anal.Parameters.Count) {
			case 2:
				if(ParameterConverter.Instance.ConvertArgs(anal.Parameters,out int id,out uint color))
					return ApplyLineColor(window,id,color,mgr);
				else
					goto default;
			case 3:
				// The out variables declared in the two-parameter case are reused here, and each
				// case assigns them afresh.
				if(ParameterConverter.Instance.ConvertArgs(anal.Parameters,out id,out color,out bool propagation))
					return ApplyLineColor(window,id,color,propagation,mgr);
				else
					goto default;
			default:return OperationResult.False;
		}
	}
	public override bool ExecuteAtUnitConsideration(IDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr) {
		switch(anal.Parameters.Count) {
			case 2:
				if(ParameterConverter.Instance.ConvertArgs(anal.Parameters,out int id,out uint color)) {
					window.CommandManager.Commands.SetLineColor.Exucecute(id,color);
					return true;
				} else
					goto default;
			case 3:
				if(ParameterConverter.Instance.ConvertArgs(anal.Parameters,out id,out color,out bool propagation)) {
					window.CommandManager.Commands.SetLineColor.Exucecute(id,color,propagation);
					return true;
				} else
					goto default;
			default:return false;
		}
	}
	// # SetLineColor,Object,Autoimatic = true,SessionInfo
	public OperationResult ApplyLineColor(IDataCore window,int id,uint color,DetailCommandModeManager mgr) {
		// The result of the reissued command is not passed on; this overload reports False
		// whatever happens.
		window.CommandManager.Commands.SetLineColor.Exucecute(id,color,true);
		return (OperationResult.False);
	}
	// # SetLineColor,Object,Propagatin(Bool),Autoimatic = true,SessionInfo
	public OperationResult ApplyLineColor(IDataCore window,int id,uint color,bool propagation,DetailCommandModeManager mgr) {
		if(!window.DataManager.AllObjectsContainsKey(id))
			return OperationResult.False;

		AbstractData abstractData = window.DataManager.AllObjectsGetObject(id);
		abstractData.BeginMemorizing(window,window.History);
		// # Set Net ColorDefault
		{
			// The object's own color is set even when propagation follows, so the wire that
			// started the change is recolored along with its net.
			abstractData.SharedLineColor = color;
			if(propagation && window.ParentProject != null && abstractData.ObjectType == ItemType.SignalWireItem) {
				// The project's net calculator first resolves the wire's stored net name to its
				// defined net name, so SetNetColor receives the defined name.
				string netName = window.ParentProject.GetNetCalculator(false).ToDefinedNetName(abstractData.SharedNetName);
				window.ParentProject.Commands.SetNetColor.Exucecute(netName,color);
			} else {
				ViewRefreshCommand.GetInstance().Execute(window);
			}
		}
		return (OperationResult.True);
	}
	public override CommandEntryType IsEntryCatetaker(IDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr) {
		switch(anal.Parameters.Count) {
			// The two-parameter form reports None, while the three-parameter form it reissues
			// reports MultipleEntryOnly.
			case 2:
				return CommandEntryType.None;
			case 3:
				return CommandEntryType.MultipleEntryOnly;
			default:
				return CommandEntryType.None;
		}
	}
	public override string ToString() => StringTable.GetString(34515);
	public override bool IsEnable(IDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
