/*
 * Parses a corner dimension command of 24 or 25 parameters and adds a CornerCDimension. The
 * 24-parameter form goes through the command manager's AddCornerCDimension. The 25-parameter form
 * prepends a target layer and puts the dimension directly into that layer's data dictionary.
 * Execute hands lengths on as longs. ExecuteAtUnitConsideration instead reads them as doubles in
 * the window's unit and converts them with UnitConverterD.SomeUnit2Du. A failed conversion or
 * unmatched count adds nothing; Execute still returns Normal and ExecuteAtUnitConsideration
 * returns false.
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

internal sealed class AddCornerDimensionCommand:OperationCommand{
public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal,DetailCommandModeManager mgr){
int count=anal.Parameters.Count;
switch(count){
// The parse order is fixed: net, x, y, id, layer, unit, afixLeft, afixRight, width, distance,
// fixedPos, textAlignType, textPos, arrowSelect, arrowPos, length, textSize, textLayer, parent,
// upperLayer, zeroSuppress, tag, addition, rawValue. Reordering these out-parameters changes which
// incoming parameter lands in which field.
case 24:{string net;long x,y,id;int layer;UnitType unit;string afixLeft,afixRight;long width,distance,fixedPos;DimensionTextAngleType textAlignType;DimensionTextAlignType textPos;DimensionArrowType arrowSelect;DimensionArrowAlignType arrowPos;long length,textSize;int textLayer;string parent;int upperLayer;DimensionZeroSuppressionType zeroSuppress;string tag;string addition;double rawValue;
if(!ParameterConverter.Instance.ConvertArgs(anal.Parameters,out net,out x,out y,out id,out layer,out unit,out afixLeft,out afixRight,out width,out distance,out fixedPos,out textAlignType,out textPos,out arrowSelect,out arrowPos,out length,out textSize,out textLayer,out parent,out upperLayer,out zeroSuppress,out tag,out addition,out rawValue)){
return OperationResult.Normal;
}
else{
return ExecuteCornerDimension(window,net,x,y,id,layer,unit,afixLeft,afixRight,width,distance,fixedPos,textAlignType,textPos,arrowSelect,arrowPos,length,textSize,textLayer,parent,upperLayer,zeroSuppress,tag,addition,rawValue,mgr);
}
}
// Identical to the 24 case except that targetLayer is read first, so every other field moves one
// place right.
case 25:{int targetLayer;string net;long x,y,id;int layer;UnitType unit;string afixLeft,afixRight;long width,distance,fixedPos;DimensionTextAngleType textAlignType;DimensionTextAlignType textPos;DimensionArrowType arrowSelect;DimensionArrowAlignType arrowPos;long length,textSize;int textLayer;string parent;int upperLayer;DimensionZeroSuppressionType zeroSuppress;string tag;string addition;double rawValue;
if(!ParameterConverter.Instance.ConvertArgs(anal.Parameters,out targetLayer,out net,out x,out y,out id,out layer,out unit,out afixLeft,out afixRight,out width,out distance,out fixedPos,out textAlignType,out textPos,out arrowSelect,out arrowPos,out length,out textSize,out textLayer,out parent,out upperLayer,out zeroSuppress,out tag,out addition,out rawValue)){
return OperationResult.Normal;
}
else{
return InsertCornerDimension(window,targetLayer,net,x,y,id,layer,unit,afixLeft,afixRight,width,distance,fixedPos,textAlignType,textPos,arrowSelect,arrowPos,length,textSize,textLayer,parent,upperLayer,zeroSuppress,tag,addition,rawValue,mgr);
}
}
default:{
return OperationResult.Normal;
}
}
}
/// <summary>
/// Only x, y, id, width, distance, length and textSize are unit-converted. fixedPos is read as a
/// long and passed as is, as are rawValue, the layers, the strings and the enums.
/// </summary>
public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal,DetailCommandModeManager mgr){
int count=anal.Parameters.Count;
switch(count){
case 24:
{string net;double x,y,id;long fixedPos;int layer;UnitType unit;string afixLeft,afixRight;double width,distance;DimensionTextAngleType textAlignType;DimensionTextAlignType textPos;DimensionArrowType arrowSelect;DimensionArrowAlignType arrowPos;double length,textSize;int textLayer;string parent;int upperLayer;DimensionZeroSuppressionType zeroSuppress;string tag;string addition;double rawValue;
if(!ParameterConverter.Instance.ConvertArgs(anal.Parameters,out net,out x,out y,out id,out layer,out unit,out afixLeft,out afixRight,out width,out distance,out fixedPos,out textAlignType,out textPos,out arrowSelect,out arrowPos,out length,out textSize,out textLayer,out parent,out upperLayer,out zeroSuppress,out tag,out addition,out rawValue)){
return false;
}
else{
// The 24 form calls the AddCornerCDimension overload without a leading layer, while
// ExecuteCornerDimension passes -1 in that position.
window.CommandManager.Commands.AddCornerCDimension.Exucecute(net,UnitConverterD.SomeUnit2Du(window.Environment.Unit,x),UnitConverterD.SomeUnit2Du(window.Environment.Unit,y),UnitConverterD.SomeUnit2Du(window.Environment.Unit,id),layer,unit,afixLeft,afixRight,UnitConverterD.SomeUnit2Du(window.Environment.Unit,width),UnitConverterD.SomeUnit2Du(window.Environment.Unit,distance),fixedPos,textAlignType,textPos,arrowSelect,arrowPos,UnitConverterD.SomeUnit2Du(window.Environment.Unit,length),UnitConverterD.SomeUnit2Du(window.Environment.Unit,textSize),textLayer,parent,upperLayer,zeroSuppress,tag,addition,rawValue);
return true;
}
}
case 25:
{int targetLayer;string net;double x,y,id;long fixedPos;int layer;UnitType unit;string afixLeft,afixRight;double width,distance;DimensionTextAngleType textAlignType;DimensionTextAlignType textPos;DimensionArrowType arrowSelect;DimensionArrowAlignType arrowPos;double length,textSize;int textLayer;string parent;int upperLayer;DimensionZeroSuppressionType zeroSuppress;string tag;string addition;double rawValue;
if(!ParameterConverter.Instance.ConvertArgs(anal.Parameters,out targetLayer,out net,out x,out y,out id,out layer,out unit,out afixLeft,out afixRight,out width,out distance,out fixedPos,out textAlignType,out textPos,out arrowSelect,out arrowPos,out length,out textSize,out textLayer,out parent,out upperLayer,out zeroSuppress,out tag,out addition,out rawValue)){
return false;
}
else{
window.CommandManager.Commands.AddCornerCDimension.Exucecute(targetLayer,net,UnitConverterD.SomeUnit2Du(window.Environment.Unit,x),UnitConverterD.SomeUnit2Du(window.Environment.Unit,y),UnitConverterD.SomeUnit2Du(window.Environment.Unit,id),layer,unit,afixLeft,afixRight,UnitConverterD.SomeUnit2Du(window.Environment.Unit,width),UnitConverterD.SomeUnit2Du(window.Environment.Unit,distance),fixedPos,textAlignType,textPos,arrowSelect,arrowPos,UnitConverterD.SomeUnit2Du(window.Environment.Unit,length),UnitConverterD.SomeUnit2Du(window.Environment.Unit,textSize),textLayer,parent,upperLayer,zeroSuppress,tag,addition,rawValue);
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
/// The -1 occupies the slot where the 25-parameter path passes targetLayer.
/// </summary>
public OperationResult ExecuteCornerDimension(IPCBDataCore dataCore,string net,long x,long y,long id,int layer,UnitType unit,string afixLeft,string afixRight,long width,long distance,long fixedPos,DimensionTextAngleType textAlignType,DimensionTextAlignType textPos,DimensionArrowType arrowSelect,DimensionArrowAlignType arrowPos,long length,long textSize,int textLayer,string parent,int upperLayer,DimensionZeroSuppressionType zeroSuppress,string tag,string addition,double rawValue,DetailCommandModeManager mgr){
dataCore.CommandManager.Commands.AddCornerCDimension.Exucecute(-1,net,x,y,id,layer,unit,afixLeft,afixRight,width,distance,fixedPos,textAlignType,textPos,arrowSelect,arrowPos,length,textSize,textLayer,parent,upperLayer,zeroSuppress,tag,addition,rawValue);	return OperationResult.Normal;}
public OperationResult InsertCornerDimension(IPCBDataCore dataCore,int targetLayer,string net,long x,long y,long id,int layer,UnitType unit,string afixLeft,string afixRight,long width,long distance,long fixedPos,DimensionTextAngleType textAlignType,DimensionTextAlignType textPos,DimensionArrowType arrowSelect,DimensionArrowAlignType arrowPos,long length,long textSize,int textLayer,string parent,int upperLayer,DimensionZeroSuppressionType zeroSuppress,string tag,string addition,double rawValue,DetailCommandModeManager mgr){
// A null dictionary ends the method with nothing added, still returning Normal.
AbstractDataDictionary dictionary=GetTargetDataDictionaryCommand.Instance.Execute(dataCore,targetLayer);
if(dictionary!=null){
dataCore.DataManager.DataDictionary.AllObjectsContainsKey(upperLayer);
// CreateArguments takes the values in its own order, not the parse order. zeroSuppress moves up to
// follow layer, and tag, addition and rawValue come before length, textSize, textLayer and parent.
// upperLayer is left out here and given to the CornerCDimension constructor instead. Keep these
// positions aligned when editing, since several neighbours share a type and a swap would not fail
// to compile.
var arguments=AbstractDimension.CreateArguments(net,x,y,id,layer,zeroSuppress,unit,afixLeft,afixRight,width,distance,fixedPos,textAlignType,textPos,arrowSelect,arrowPos,tag,addition,rawValue,length,textSize,textLayer,parent);
// Passing dataCore.History lets the dictionary record the new dimension there.
dictionary.Add(new CornerCDimension(arguments,upperLayer),dataCore.History);
}
return OperationResult.Normal;
}
/// <summary>
/// All counts return CommandEntryType.None, unlike AddCopperCommand2, whose insert form returns
/// Catetaker.
/// </summary>
public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal,DetailCommandModeManager mgr){
int count=anal.Parameters.Count;
switch(count){
case 24:{
return CommandEntryType.None;
}
case 25:{
return CommandEntryType.None;
}
default:{
return CommandEntryType.None;
}
}
}
public override string ToString(){
return StringTable.GetString(36219);}
/// <summary>
/// Enablement depends only on the current detail-command mode of mgr, never on the parameters.
/// </summary>
public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal,DetailCommandModeManager mgr){
return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
}
public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel=>Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;}
