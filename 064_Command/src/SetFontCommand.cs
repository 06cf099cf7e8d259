/*
 * Sets the font of one object chosen by ID from two parameters, an ID and a font name. Execute
 * applies the change here through ApplyFont, while the unit-aware entry reissues the parsed values
 * through the window's command manager. ApplyFont records the object in the window history before
 * changing it. When the object is a pin-name text on an auto-fitting port pin, ApplyFont also
 * resizes that pin and moves the attached wires to match.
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
using Renrano.Type;
using Renrano.Utility.Checker;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;

internal sealed class SetFontCommand : OperationCommand {
	// DataManager.SetFont(ID,StringAfterConvert,SessionInfo)
	public override OperationResult Execute(IDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr) {
		switch(anal.Parameters.Count) {
			case 2:
				// A failed conversion jumps to the default case, so a bad ID or font gives False,
				// just as a wrong parameter count does.
				if(ParameterConverter.Instance.ConvertArgs(anal.Parameters,out int id,out string font))
					return ApplyFont(window,id,font,mgr);
				else
					goto default;
			default:return OperationResult.False;
		}
	}
	public override bool ExecuteAtUnitConsideration(IDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr) {
		switch(anal.Parameters.Count) {
			case 2:
				if(ParameterConverter.Instance.ConvertArgs(anal.Parameters,out int id,out string font)) {
					// Returns true once parsing succeeds, whatever the reissued command then does.
					window.CommandManager.Commands.SetFont.Exucecute(id,font);
					return true;
				} else
					goto default;
			default:return false;
		}
	}
	public OperationResult ApplyFont(IDataCore window,int id,string font,DetailCommandModeManager mgr) {
		if(!window.DataManager.AllObjectsContainsKey(id))
			return OperationResult.False;
		// Both checks run before BeginMemorizing, so a rejected call never records the object or
		// changes it.
		if(!font.IsConvertFont())
			return OperationResult.False;

		var abstractData = window.DataManager.AllObjectsGetObject(id);
		abstractData.BeginMemorizing(window,window.History);
		abstractData.SharedFontName = font;

		if(abstractData is AttributeText attributeText && attributeText.Attribute.ToDefinitionedAttribute() == DefinitionedAttribute.PinName) {
			PortPin portPin = abstractData.GetParentObject<PortPin>();
			if(portPin != null && portPin.IsAutoFit) {
				portPin.BeginMemorizing(window,window.History);
				// The resize is computed on a separate pin object. Only its port length is copied
				// back, and the old and new pins are both passed to the wire sync so the wires
				// follow the change.
				PortPin resizedPin = portPin.GetResizedPortPinAutoFit();
				if(resizedPin.SharedIsAutoFitAlign)
					resizedPin.AlignPortPinName();
				portPin.SharedPortLength = resizedPin.PortLength;
				MoveWireSyncCommand.GetInstance().SyncObjectProperties(window,portPin,resizedPin,false);
			}
		}

		ViewRefreshCommand.GetInstance().Execute(window);
		return OperationResult.True;
	}
	public override CommandEntryType IsEntryCatetaker(IDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr) {
		if(anal.Parameters.Count == 2)
			return CommandEntryType.MultipleEntryOnly;
		else
			return CommandEntryType.None;
	}
	public override string ToString() => StringTable.GetString(34539);
	public override bool IsEnable(IDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
