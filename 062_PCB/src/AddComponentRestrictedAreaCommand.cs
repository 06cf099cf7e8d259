/*
 * Handles a command that adds a component restricted area from an id and a layer, optionally
 * preceded by a target layer. Both Execute and ExecuteAtUnitConsideration pick the path from the
 * parameter count alone. With two parameters the work goes through the command manager's
 * AddComponentRestrictedArea. With three, a new ComponentRestrictedArea goes straight into the
 * data dictionary chosen by the target layer.
 */
using Renrano.Data.PCB;
using Renrano.Data.Memento;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;

internal sealed class AddComponentRestrictedAreaCommand:OperationCommand{
/// <summary>
/// Parameters are positional, and in the three-parameter form the target layer comes first: "5,
/// 100, 2" gives targetLayer 5, id 100 and layer 2. A failed conversion or any other count adds
/// nothing, yet still returns Normal.
/// </summary>
public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal,DetailCommandModeManager mgr){
int count=anal.Parameters.Count;
switch(count){
case 2:{long id;int layer;
if(!ParameterConverter.Instance.ConvertArgs(anal.Parameters,out id,out layer)){
return OperationResult.Normal;
}
return ExecuteComponentRestrictedArea(window,id,layer,mgr);
}
case 3:{long id;int layer,targetLayer;
if(!ParameterConverter.Instance.ConvertArgs(anal.Parameters,out targetLayer,out id,out layer)){
return OperationResult.Normal;
}
return InsertComponentRestrictedArea(window,targetLayer,id,layer,mgr);
}
default:{
return OperationResult.Normal;
}
}
}
/// <summary>
/// This dispatches like Execute but hands both forms to the manager command. It returns true only
/// when the count matches and both or all three values convert. No value here passes through a unit
/// conversion.
/// </summary>
public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal,DetailCommandModeManager mgr){
int count=anal.Parameters.Count;
switch(count){
case 2:
{long id;int layer;
if(!ParameterConverter.Instance.ConvertArgs(anal.Parameters,out id,out layer)){
return false;
}
else{
window.CommandManager.Commands.AddComponentRestrictedArea.Exucecute(id,layer);
return true;
}
}
case 3:
{long id;int layer,targetLayer;
if(!ParameterConverter.Instance.ConvertArgs(anal.Parameters,out targetLayer,out id,out layer)){
return false;
}
else{
window.CommandManager.Commands.AddComponentRestrictedArea.Exucecute(targetLayer,id,layer);
return true;
}
}
default:
{
return false;
}
}
}
/// <summary>
/// The -1 fills the position where the three-parameter path passes the target layer.
/// </summary>
public OperationResult ExecuteComponentRestrictedArea(IPCBDataCore dataCore,long id,int layer,DetailCommandModeManager mgr){
dataCore.CommandManager.Commands.AddComponentRestrictedArea.Exucecute(-1,id,layer);	return OperationResult.Normal;}
/// <summary>
/// If no dictionary is found for targetLayer, the null-conditional call skips the add and the
/// result is still Normal. Passing dataCore.History has the add recorded there.
/// </summary>
public OperationResult InsertComponentRestrictedArea(IPCBDataCore dataCore,int targetLayer,long id,int layer,DetailCommandModeManager mgr){
GetTargetDataDictionaryCommand.Instance.Execute(dataCore,targetLayer)?.Add(new ComponentRestrictedArea(id,layer),dataCore.History);return OperationResult.Normal;}
/// <summary>
/// Every parameter count gives CommandEntryType.None.
/// </summary>
public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal,DetailCommandModeManager mgr){
int count=anal.Parameters.Count;
switch(count){
case 2:{
return CommandEntryType.None;
}
case 3:{
return CommandEntryType.None;
}
default:{
return CommandEntryType.None;
}
}
}
public override string ToString(){
return StringTable.GetString(36112);}
public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal,DetailCommandModeManager mgr){
return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
}
public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel=>Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;}
