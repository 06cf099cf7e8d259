/*
 * Replaces the picture of an image object chosen by ID with the file at a given path. Execute
 * applies the change through ApplyImagePath, while the unit-aware entry reissues the same ID and
 * path through the window's command manager.
 */
using System;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Core;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;

internal sealed class SetImagePathCommand : OperationCommand {
	// DataManager.SetImagePath(ID,path,SessionInfo)
	public override OperationResult Execute(IDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr) {
		switch(anal.Parameters.Count) {
			case 2:
				if(ParameterConverter.Instance.ConvertArgs(anal.Parameters,out int id,out string path))
					return ApplyImagePath(window,id,path,mgr);
				else
					goto default;
			default:return OperationResult.False;
		}
	}
	public override bool ExecuteAtUnitConsideration(IDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr) {
		switch(anal.Parameters.Count) {
			case 2:
				if(ParameterConverter.Instance.ConvertArgs(anal.Parameters,out int id,out string path)) {
					window.CommandManager.Commands.SetImagePath.Exucecute(id,path);
					return true;
				} else
					goto default;
			default:return false;
		}
	}
	public OperationResult ApplyImagePath(IDataCore window,int id,string path,DetailCommandModeManager mgr) {
		if(!window.DataManager.AllObjectsContainsKey(id))
			return OperationResult.False;
		// The file must exist on disk when the call is made; a missing file returns False before
		// the object is recorded in history.
		if(!System.IO.File.Exists(path))
			return OperationResult.False;

		// Objects of other types are left unchanged, but the method still enables redraw,
		// refreshes the view and returns True.
		if(window.DataManager.AllObjectsGetObject(id) is Image image) {
			image.BeginMemorizing(window,window.History);
			// BeginMemorizing comes first so the image's previous state is recorded in the window
			// history before it changes.
			image.ChangeImageOrShowErrorMessage(path);
		}
		// This is set before the refresh below, so the refresh runs with redraw enabled.
		window.DocConfig.EnableRedraw = true;

		ViewRefreshCommand.GetInstance().Execute(window);
		return OperationResult.True;
	}
	public override CommandEntryType IsEntryCatetaker(IDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr) {
		if(anal.Parameters.Count == 2)
			return CommandEntryType.MultipleEntryOnly;
		else
			return CommandEntryType.None;
	}
	public override string ToString() => StringTable.GetString(34501);
	public override bool IsEnable(IDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
