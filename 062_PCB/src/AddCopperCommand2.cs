/*
 * Parses a copper-adding command of 17 or 18 parameters. The 17-parameter form goes to the command
 * manager's AddCopper. The 18-parameter form carries a leading target layer, and the copper is
 * built here as a DynamicCopper and inserted into that layer's data dictionary. If no net is
 * given, a dummy net is generated, and the copper is then registered with the net map under that
 * net. Execute passes the long values on as given, whereas ExecuteAtUnitConsideration reads the
 * length-like values as doubles in the window's current unit and converts them first.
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

internal sealed class AddCopperCommand2:OperationCommand{
/// <summary>
/// A conversion failure or an unmatched count returns Normal with nothing added, so the result
/// alone does not show whether the command took effect.
/// </summary>
public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal,DetailCommandModeManager mgr){
int count=anal.Parameters.Count;
switch(count){
case 17:{string net;long x,y,refer;bool mirror,drawEnabled;PlaneFilledType filledType;PlaneGridType gridType;long id;PlanePatternType patternType;long lineWidth;bool option;long value1,value2,value3;int upperLayer;string parent;
if(!ParameterConverter.Instance.ConvertArgs(anal.Parameters,out net,out x,out y,out refer,out mirror,out drawEnabled,out filledType,out gridType,out id,out patternType,out lineWidth,out option,out value1,out value2,out value3,out upperLayer,out parent)){
return OperationResult.Normal;
}
else{
return ExecuteCopperAdd(window,net,x,y,refer,mirror,drawEnabled,filledType,gridType,id,patternType,lineWidth,option,value1,value2,value3,upperLayer,parent,mgr);
}
}
// Same fields as the 17 case, each shifted one place right by the leading targetLayer.
case 18:{int targetLayer;string net;long x,y,refer;bool mirror,drawEnabled;PlaneFilledType filledType;PlaneGridType gridType;long id;PlanePatternType patternType;long lineWidth;bool option;long value1,value2,value3;int upperLayer;string parent;
if(!ParameterConverter.Instance.ConvertArgs(anal.Parameters,out targetLayer,out net,out x,out y,out refer,out mirror,out drawEnabled,out filledType,out gridType,out id,out patternType,out lineWidth,out option,out value1,out value2,out value3,out upperLayer,out parent)){
return OperationResult.Normal;
}
else{
return InsertCopper(window,targetLayer,net,x,y,refer,mirror,drawEnabled,filledType,gridType,id,patternType,lineWidth,option,value1,value2,value3,upperLayer,parent,mgr);
}
}
default:{
return OperationResult.Normal;
}
}
}
/// <summary>
/// Values converted with UnitConverterD.SomeUnit2Du from window.Environment.Unit are x, y, refer,
/// id, lineWidth, value1, value2 and value3. The net, the flags, the enums, upperLayer, parent and
/// targetLayer pass through unchanged. The result is false for an unmatched count or any failed
/// conversion.
/// </summary>
public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal,DetailCommandModeManager mgr){
int count=anal.Parameters.Count;
switch(count){
case 17:
{string net;double x,y,refer;bool mirror,drawEnabled;PlaneFilledType filledType;PlaneGridType gridType;double id;PlanePatternType patternType;double lineWidth;bool option;double value1,value2,value3;int upperLayer;string parent;
if(!ParameterConverter.Instance.ConvertArgs(anal.Parameters,out net,out x,out y,out refer,out mirror,out drawEnabled,out filledType,out gridType,out id,out patternType,out lineWidth,out option,out value1,out value2,out value3,out upperLayer,out parent)){
return false;
}
else{
// The 17-parameter form calls the AddCopper overload that has no leading layer argument, while
// ExecuteCopperAdd passes -1 in that position.
window.CommandManager.Commands.AddCopper.Exucecute(net,UnitConverterD.SomeUnit2Du(window.Environment.Unit,x),UnitConverterD.SomeUnit2Du(window.Environment.Unit,y),UnitConverterD.SomeUnit2Du(window.Environment.Unit,refer),mirror,drawEnabled,filledType,gridType,UnitConverterD.SomeUnit2Du(window.Environment.Unit,id),patternType,UnitConverterD.SomeUnit2Du(window.Environment.Unit,lineWidth),option,UnitConverterD.SomeUnit2Du(window.Environment.Unit,value1),UnitConverterD.SomeUnit2Du(window.Environment.Unit,value2),UnitConverterD.SomeUnit2Du(window.Environment.Unit,value3),upperLayer,parent);
return true;
}

}
case 18:
{int targetLayer;string net;double x,y,refer;bool mirror,drawEnabled;PlaneFilledType filledType;PlaneGridType gridType;double id;PlanePatternType patternType;double lineWidth;bool option;double value1,value2,value3;int upperLayer;string parent;
if(!ParameterConverter.Instance.ConvertArgs(anal.Parameters,out targetLayer,out net,out x,out y,out refer,out mirror,out drawEnabled,out filledType,out gridType,out id,out patternType,out lineWidth,out option,out value1,out value2,out value3,out upperLayer,out parent)){
return false;
}
else{
window.CommandManager.Commands.AddCopper.Exucecute(targetLayer,net,UnitConverterD.SomeUnit2Du(window.Environment.Unit,x),UnitConverterD.SomeUnit2Du(window.Environment.Unit,y),UnitConverterD.SomeUnit2Du(window.Environment.Unit,refer),mirror,drawEnabled,filledType,gridType,UnitConverterD.SomeUnit2Du(window.Environment.Unit,id),patternType,UnitConverterD.SomeUnit2Du(window.Environment.Unit,lineWidth),option,UnitConverterD.SomeUnit2Du(window.Environment.Unit,value1),UnitConverterD.SomeUnit2Du(window.Environment.Unit,value2),UnitConverterD.SomeUnit2Du(window.Environment.Unit,value3),upperLayer,parent);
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
/// The -1 takes the target-layer slot that InsertCopper receives explicitly from the 18-parameter
/// form.
/// </summary>
public OperationResult ExecuteCopperAdd(IPCBDataCore dataCore,string net,long x,long y,long refer,bool mirror,bool drawEnabled,PlaneFilledType filledType,PlaneGridType gridType,long id,PlanePatternType patternType,long lineWidth,bool option,long value1,long value2,long value3,int upperLayer,string parent,DetailCommandModeManager mgr){
dataCore.CommandManager.Commands.AddCopper.Exucecute(-1,net,x,y,refer,mirror,drawEnabled,filledType,gridType,id,patternType,lineWidth,option,value1,value2,value3,upperLayer,parent);	return OperationResult.Normal;}
public OperationResult InsertCopper(IPCBDataCore dataCore,int targetLayer,string net,long x,long y,long refer,bool mirror,bool drawEnabled,PlaneFilledType filledType,PlaneGridType gridType,long id,PlanePatternType patternType,long lineWidth,bool option,long value1,long value2,long value3,int upperLayer,string parent,DetailCommandModeManager mgr){
// A null dictionary means nothing was found for targetLayer. In that case the method adds no
// copper, touches no net and still returns Normal.
AbstractDataDictionary dictionary=GetTargetDataDictionaryCommand.Instance.Execute(dataCore,targetLayer);
if(dictionary!=null){
// The net is settled before the copper is built, so the DynamicCopper and the net-map entry below
// share the same name, including a newly generated dummy net.
if(net.IsEmpty()){
net=OptimizeDummyNetCommand.GetNewDummyNet(dataCore,true,null);
}
// The parent parameter is stored in AssingPad through the object initializer rather than passed to
// the constructor.
DynamicCopper copper=new DynamicCopper(net,x,y,refer,mirror,drawEnabled,filledType,gridType,id,patternType,lineWidth,option,value1,value2,value3,upperLayer){AssingPad=parent};
// Passing dataCore.History lets the dictionary record the addition there.
dictionary.Add(copper,dataCore.History);
// Registration follows the add and uses the resolved net, so an empty incoming net is never
// registered.
dataCore.NetMap.RecalcNetName.AddCopper(net,copper);
}
return OperationResult.Normal;
}
/// <summary>
/// Only the 18-parameter insert form returns Catetaker; the 17 form and unmatched counts return
/// None.
/// </summary>
public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal,DetailCommandModeManager mgr){
int count=anal.Parameters.Count;
switch(count){
case 17:{
return CommandEntryType.None;
}
case 18:{
return CommandEntryType.Catetaker;
}
default:{
return CommandEntryType.None;
}
}
}
public override string ToString(){
return StringTable.GetString(36213);}
public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal,DetailCommandModeManager mgr){
return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
}
public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel=>Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;}
