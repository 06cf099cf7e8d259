/*
 * A command that sets the width of a schematic object chosen by id. Execute takes the width
 * already in internal units, while ExecuteAtUnitConsideration reads it in the environment's unit
 * and converts it before calling the SetWidth entry. ApplyWidth checks that the id exists,
 * memorizes the object into the window history, sets its shared width and redraws.
 */
using System;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Core;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// Takes exactly two parameters: the object id and the width.
/// </summary>
internal sealed class SetWidthCommand : OperationCommand {
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
        case 2 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int obj, out long width):
            return this.ApplyWidth(window, obj, width, mgr);
        default:
            return OperationResult.InvalidCommand;
        }
    }
    
    /// <summary>
    /// SomeUnit2Du turns the double given in the environment's unit into the long internal value
    /// that ApplyWidth expects.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
        case 2 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int obj, out double width):
            window.CommandManager.Commands.SetWidth.Exucecute(obj, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, width));
            return true;
        default:
            return false;
        }
    }
    
    /// <summary>
    /// An unknown id returns InvalidCommand before anything is memorized.
    /// </summary>
    public OperationResult ApplyWidth(IDataCore window, int existObjectId, long width, DetailCommandModeManager mgr) {
        if(!window.DataManager.AllObjectsContainsKey(existObjectId)) {
            return OperationResult.InvalidCommand;
        }
        
        var targetObject = window.DataManager.AllObjectsGetObject(existObjectId);
        // The object is memorized before the width is assigned, so undo can bring back the
        // previous width.
        targetObject.BeginMemorizing(((IDataCoreInfo)window), window.History); //記憶の受付開始
        targetObject.SharedWidth = width; //Widthの設定
        ViewRefreshCommand.GetInstance().Execute(window); //再描画
        return OperationResult.Success;
    }
    
    /// <summary>
    /// Two parameters register the command; any other count cancels it.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return anal.Parameters.Count switch {
            2 => CommandEntryType.RegisterCommand,
            _ => CommandEntryType.Cancel,
        };
    }
    
    public override string ToString() {
        return CommandConst.SetWidthSchematics;
    }
    
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
