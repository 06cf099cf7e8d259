/*
 * Starts editing the outline of a copper void. With nothing selected it only enters
 * EDIT_COPPEROUTLINE mode. With exactly one selected object, which must be an AbstractVoid, it
 * also switches to that void's layer and calls PrepareCopperOutlineEdit. That call sets up
 * highlighting, the void creating mode and a custom snap. Two or more selections, a non-void
 * selection or any parameter give Error.
 */
using System.Linq;
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Data.Memento;

internal sealed class EditCopperOutlineCommand3:OperationCommand{public override OperationResult Execute(IPCBDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr){switch(anal.Parameters.Count){case 0:return ExecuteEditCopperOutline(window,mgr);default:return OperationResult.Error;}}public override bool ExecuteAtUnitConsideration(IPCBDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr){
// PrepareCopperOutlineEdit replaces any existing color filter with a new MultiColorFilter holding
// only an ObjectHighLightFilter. It highlights the given void in the selected layer's color, then
// points the creating mode, the snap and the target ID at that void.
switch(anal.Parameters.Count){case 0:window.CommandManager.Commands.EditCopperOutline.Exucecute();return true;default:return false;}}public static void PrepareCopperOutlineEdit(IPCBDataCore window,AbstractData void_)
{
window.Environment.ColorFilter=new MultiColorFilter(
new ObjectHighLightFilter(window));
var filter=window.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>();
var voidData=void_;
filter.AddFilter(voidData,-1);
window.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().SetColor(window.Environment.LayerSetting.SelectLayer.Color);
window.Environment.CreatingMode= PCBEnvironment.PCBCreatingMode.Void;
window.Environment.CustomSnap=new EditCopperOutlineSnap(window, void_.ID);
window.Environment.CreatingVoidTargetID= void_.ID;
}
public OperationResult ExecuteEditCopperOutline(IPCBDataCore window,DetailCommandModeManager mgr)
{int selectedCount=window.TempDataManager.SelectedIDs.Count;
// More than one selected object is rejected before any state changes.
if(selectedCount>=2)
return OperationResult.Error;
int count=window.TempDataManager.SelectedIDs.Count;
if(count!=0)
{var data=window.DataManager.Objects[window.TempDataManager.SelectedIDs.First()];
if(!(data is AbstractVoid))
return OperationResult.Error;
// The mode change, the layer switch and the preparation share one multi-entry section. The layer
// switch comes before the preparation, which reads the selected layer's color.
using(window.CreateSection_SheetMultiEntryCommand())
{
mgr.SetCommandMode(PCBDetailCmdExecuteType.EDIT_COPPEROUTLINE);
window.CommandManager.Commands.SetCurrentLayer.Exucecute(data.SharedLayer);
PrepareCopperOutlineEdit(window,data);
// Records that the void was chosen before the mode started.
window.Environment.TempEnv.IsObjectSelectedFirst=true;
}
}
else
{
// With no selection the flag is cleared and no void is prepared.
var temporaryTempEnv=window.Environment.TempEnv;
temporaryTempEnv.IsObjectSelectedFirst=false;
mgr.SetCommandMode(PCBDetailCmdExecuteType.EDIT_COPPEROUTLINE);
}
// Both the empty path and the single-void path refresh, and both report Error.
window.CommandManager.Commands.Refresh.Exucecute();
return OperationResult.Error;}

public override CommandEntryType IsEntryCatetaker(IPCBDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr){switch (anal.Parameters.Count)
{case 0:return CommandEntryType.AfterLastCommand;default:return CommandEntryType.BeforeChangingCommandMode;}}

public override string ToString() => "EDIT_COPPEROUTLINE";
public override bool IsEnable(IPCBDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr)=>!mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
public override ApplicationRole.LimitStateType LimitLevel=>ApplicationRole.LimitStateType.ViewerLimit;}
