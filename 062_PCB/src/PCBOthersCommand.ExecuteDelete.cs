/*
 * Six console-style commands for a PCB editor share one shape: Execute checks the parameter count
 * and calls a worker method, while ExecuteAtUnitConsideration sends the same request through
 * window.CommandManager.Commands and reports whether it matched. The workers shrink the arc corner
 * radius for objects being created, switch into delete-net-color or delete-route mode, delete the
 * objects of a named net, remove one vertex of an object, and clear measurement results. Each
 * command reports DisallowedEntry to the caretaker for every parameter count, names itself through
 * StringTable and declares ViewerLimit as its limit level. Every worker returns ComNothingChange,
 * except EnterDeleteRouteMode, which returns ComSuccReset.
 */
using Renrano.QualenixDrawings.DxfConverter;
using Renrano.Converter.Aurora;
using System;
using Renrano.Command.PCB;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.ComponentModel.Design;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.IO;

using Renrano.Utility.Command;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Interface;
using Renrano.Data.Interface;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Data.PCB;
using System.Windows.Input;
using Renrano.Utility;
using Renrano.Data;
using System.Windows;
using Microsoft.Win32;
using static Renrano.Interface.RenranoModule;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Soap;
using System.Dynamic;
using Renrano.Resources;
using Renrano.Command;
using Renrano.Data.Memento;
using System.Data;
using System.Data.SqlClient;
using Renrano.QualenixInitialize.Shared;
using Renrano.Interface.Command;

using Renrano.Utility.Collection;

/// <summary>
/// Takes no parameters and lowers the shared arc corner radius of the mode setting that is
/// currently active by a fixed step.
/// </summary>
internal sealed class DecreaseCopperOutlineArcRadiusCommand : OperationCommand
{
    /// <summary>
    /// コマンドを実行します。
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window,  CommandAnalyzer anal, DetailCommandModeManager mgr)
    { 
      
        // Only a call with zero parameters does any work; any other count falls through to
        // ComNothingChange and nothing is touched.
        switch(anal.Parameters.Count)
        {
            case 0:
                return DecreaseArcCornerRadius(window, mgr);
        }
        return OperationResult.ComNothingChange;
    }
    
    /// <summary>
    /// コマンドの単位内で操作実行します
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window,  CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        const int pCount_0 = 0;
        
        switch(anal.Parameters.Count)
        {
            case pCount_0:
            {
                // In unit execution the registered command is invoked instead of calling
                // DecreaseArcCornerRadius directly. The true result tells the caller the request
                // was handled, and the default branch returns false.
                window.CommandManager.Commands.DecreaseCreatingObjectsArcCornerRadius.Exucecute();
                return true;
            }
            default:
                return false;
        }
    }
   
    /// <summary>
    /// 作成中オブジェクトの円弧コーナー半径を小さくします
    /// </summary>
    public OperationResult DecreaseArcCornerRadius(IPCBDataCore window,DetailCommandModeManager mgr)
    {
        var dataCore = window;
        AbstractModeSetting setting = null;
        // While a copper outline is being edited, the setting comes from the item type of the void
        // named by the snap's TargetID. If that object is not an AbstractVoid, the as-cast yields
        // null and the DynamicCopper setting is used instead.
        if (dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.EDIT_COPPEROUTLINE)
        {
            var snap = dataCore.Environment.CustomSnap as EditCopperOutlineSnap;
            var voidData = dataCore.DataManager.Objects[snap.TargetID] as AbstractVoid;
            setting = dataCore.Environment.GetModeSetting(voidData == null ? PCBItemType.DynamicCopper : voidData.ItemType);
        }
        else
        {
            // In every other mode, the setting is looked up by the current command type itself.
            setting = dataCore.Environment.GetModeSetting(dataCore.CommandManager.CurrentType);
        }

        // A mode without a setting leaves the radius alone.
        if (setting == null)
            return OperationResult.ComNothingChange;

        // The new radius is the current shared radius minus 100000000, so 250000000 becomes
        // 150000000. The value goes through SetCreatingObjectsArcCornerRadius rather than being
        // written into the setting here, and no lower bound is applied in this method.
        dataCore.CommandManager.Commands.SetCreatingObjectsArcCornerRadius.Exucecute(setting.SharedArcCornerRadius - 100000000L);

        return OperationResult.ComNothingChange;
    }
    
    
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        // Both the zero-parameter case and the fall-through return DisallowedEntry, so the result
        // is the same for every parameter count.
        switch (anal.Parameters.Count)
        {
            case 0:
                return Renrano.Data.Memento.CommandEntryType.DisallowedEntry;
        }

        return (Renrano.Data.Memento.CommandEntryType.DisallowedEntry);
    }

    /// <summary>
    /// コマンド文字列を返します。
    /// </summary>
    public override string ToString()
    {
        return StringTable.GetString(35554);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The current mode's execute type is matched against an empty candidate array, and the
        // command is enabled when EqualsAny reports no match.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    /// <summary>
    /// ViewerLimit is the role restriction this command declares to the framework.
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Takes no parameters and puts the editor into the delete-net-color detail mode.
/// </summary>
internal sealed class DeleteNetColorCommand3 : OperationCommand
{
    /// <summary>
    /// コマンドを実行します。
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window,  CommandAnalyzer anal, DetailCommandModeManager mgr)
    { 
      
        // Only zero parameters enter the mode; other counts return ComNothingChange.
        switch(anal.Parameters.Count)
        {
            case 0:
                return EnterDeleteNetColorMode(window, mgr);
        }
        return OperationResult.ComNothingChange;
    }
    
    /// <summary>
    /// コマンドの単位内で操作実行します
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window,  CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        const int pCount_0 = 0;
        
        switch(anal.Parameters.Count)
        {
            case pCount_0:
            {
                // Unit execution goes through the registered DeleteNetColor command, and the
                // default branch reports false.
                window.CommandManager.Commands.DeleteNetColor.Exucecute();
                return true;
            }
            default:
                return false;
        }
    }
   
    /// <summary>
    /// コマンドの実行処理(0)
    /// </summary>
    public OperationResult EnterDeleteNetColorMode(IPCBDataCore window,DetailCommandModeManager mgr)
    {
        var cmdManager = mgr;
        // The mode is switched before Refresh runs, so the refresh happens with DELETE_NETCOLOR
        // already current.
        cmdManager.SetCommandMode(PCBDetailCmdExecuteType.DELETE_NETCOLOR);

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.ComNothingChange;
    }
    
    
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return Renrano.Data.Memento.CommandEntryType.DisallowedEntry;
        }

        return (Renrano.Data.Memento.CommandEntryType.DisallowedEntry);
    }

    /// <summary>
    /// コマンド文字列を返します。
    /// </summary>
    public override string ToString()
    {
        return StringTable.GetString(35389);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Takes one string, a net name, and deletes the objects found on that net in a single grouped
/// operation.
/// </summary>
internal sealed class DeleteNetObjectsCommand : OperationCommand
{
    /// <summary>
    /// コマンドを実行します。
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window,  CommandAnalyzer anal, DetailCommandModeManager mgr)
    { 
        switch(anal.Parameters.Count)
        {
            case 1:
                // If the single parameter cannot be converted to a string, nothing is deleted and
                // ComNothingChange is returned.
                return (ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var argStr0))
                    ? DeleteNetObjects(window, argStr0, mgr)
                    : OperationResult.ComNothingChange;
        }
        return OperationResult.ComNothingChange;
    }
    
    /// <summary>
    /// コマンドの単位内で操作実行します
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window,  CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        const int pCount_1 = 1;
        
        switch(anal.Parameters.Count)
        {
            case pCount_1:
            {
                // A failed conversion returns false, so the caller sees the request as unhandled.
                if (ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var argStr0))
                {
					window.CommandManager.Commands.DeleteNetObjects.Exucecute(argStr0);
                    return true;
                }

                return false;
            }
            default:
                return false;
        }
    }
   
    /// <summary>
    /// コマンドの実行処理(1)
    /// </summary>
    public OperationResult DeleteNetObjects(IPCBDataCore window,string netName,DetailCommandModeManager mgr)
    {
        // The collection and the DeleteObjects call both run inside one sheet multi-entry section,
        // which is disposed when the using block ends.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // A HashSet holds the IDs, so a parent reached through several of its pads is queued
            // only once.
            var delIDs = new HashSet<int>();

            // When At yields null for the net name, the loop runs over an empty list and
            // DeleteObjects receives an empty array.
            foreach (var data in window.DataManager.Objects.NetObjects.At(netName) ?? new List<AbstractData>())
            {
                if (data.ItemType == PCBItemType.PadStack && data.ParentData != null)
                {
                    switch (data.ParentData.SharedFootPrintType.ToBitType())
                    {
                        case FootPrintType.BitType.FootPrint:
                            delIDs.Clear();
                            break;
                        default:
                            // For a pad whose parent is not a FootPrint, the parent's ID is queued
                            // instead of the pad's own, and the loop moves on to the next object.
                            delIDs.Add(data.ParentData.ID);
                            continue;
                    }
                    break;
                }

                // Pad stacks without a parent, dynamic copper and filling shapes are skipped.
                // Every other object on the net is queued under its own ID.
                switch (data.ItemType.ToBitType())
                {
                    case PCBItemType.BitType.PadStack:
                        continue;
                    case PCBItemType.BitType.DynamicCopper:
                        continue;
                    case PCBItemType.BitType.FillingShape:
                        continue;
                }
                delIDs.Add(data.ID);
            }

            // DeleteObjects is reached through the IPCBCommandsExpansion cast of the command set
            // and receives the collected IDs as an array.
            var dataCore_1 = window; 
            ((IPCBCommandsExpansion)dataCore_1.CommandManager.Commands).DeleteObjects.Exucecute(true, delIDs.ToArray());
        }

        return OperationResult.ComNothingChange;
    }
    
    
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return Renrano.Data.Memento.CommandEntryType.DisallowedEntry;
        }

        return (Renrano.Data.Memento.CommandEntryType.DisallowedEntry);
    }

    /// <summary>
    /// コマンド文字列を返します。
    /// </summary>
    public override string ToString()
    {
        return StringTable.GetString(35374);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Takes an object ID and a zero-based point index, and removes that vertex from the object's
/// coordinate lists or from its path vertices.
/// </summary>
internal sealed class DeletePointCommand : OperationCommand
{
    /// <summary>
    /// コマンドを実行します。
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window,  CommandAnalyzer anal, DetailCommandModeManager mgr)
    { 
        switch(anal.Parameters.Count)
        {
            case 2:
                // The command needs exactly two int parameters; a failed conversion or any other
                // count yields ComNothingChange.
                return (ParameterConverter.Instance.ConvertArgs<int, int>(anal.Parameters, out var argInt0, out var argInt1))
                    ? DeletePoint(window, argInt0, argInt1, mgr)
                    : OperationResult.ComNothingChange;
        }
        return OperationResult.ComNothingChange;
    }
    
    /// <summary>
    /// コマンドの単位内で操作実行します
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window,  CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        const int pCount_2 = 2;
        
        switch(anal.Parameters.Count)
        {
            case pCount_2:
            {
                if (ParameterConverter.Instance.ConvertArgs<int, int>(anal.Parameters, out var argInt0, out var argInt1))
                {
					// In unit execution, the same two integers are passed to the registered
					// DeletePoint command.
					window.CommandManager.Commands.DeletePoint.Exucecute(argInt0, argInt1);
                    return true;
                }

                return false;
            }
            default:
                return false;
        }
    }
   
    /// <summary>
    /// コマンドの実行処理(int int)
    /// </summary>
    public OperationResult DeletePoint(IPCBDataCore window,int objectID,int pointNum,DetailCommandModeManager mgr)
    {
        var dataCore = window;
        // An ID that is not in DataDictionary leaves everything unchanged.
        if (dataCore.DataManager.DataDictionary.ContainsKey(objectID))
        {
            // 対象オブジェクト決定
            var obj = dataCore.DataManager.DataDictionary[objectID];
            // 過去操作を記憶
            if (obj.SharedPointXs != null && pointNum < obj.SharedPointXs.Count)
            {
                // Memorizing starts before the removal so the history records the object as it
                // was. Xs and Ys are trimmed at the same index to keep the coordinates paired:
                // points (0,0),(10,0),(10,10) with pointNum 1 become (0,0),(10,10). Only the count
                // of SharedPointXs is checked.
                obj.BeginMemorizing(dataCore, ((IPCBDataCoreInfo)dataCore).History, false);
                obj.SharedPointXs.RemoveAt(pointNum);
                obj.SharedPointYs.RemoveAt(pointNum);

            }
            else if (obj.SharedPathVertexes != null && pointNum < obj.SharedPathVertexes.Count)
            {
                // This branch runs only when SharedPointXs is null or the index is at or past its
                // count. It applies the same memorize-then-remove order to SharedPathVertexes.
                obj.BeginMemorizing(dataCore, ((IPCBDataCoreInfo)dataCore).History, false);
                obj.SharedPathVertexes.RemoveAt(pointNum);
            }
        }
        return OperationResult.ComNothingChange;
    }
    
    
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return Renrano.Data.Memento.CommandEntryType.DisallowedEntry;
        }

        return (Renrano.Data.Memento.CommandEntryType.DisallowedEntry);
    }

    /// <summary>
    /// コマンド文字列を返します。
    /// </summary>
    public override string ToString()
    {
        return StringTable.GetString(35357);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Takes no parameters and removes every measurement object, resets an active measure mode and
/// clears the measure dialog's results.
/// </summary>
internal sealed class ClearMeasuresCommand : OperationCommand
{
    /// <summary>
    /// コマンドを実行します。
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window,  CommandAnalyzer anal, DetailCommandModeManager mgr)
    { 
      
        switch(anal.Parameters.Count)
        {
            case 0:
                return ClearMeasureResults(window, mgr);
        }
        return OperationResult.ComNothingChange;
    }
    
    /// <summary>
    /// コマンドの単位内で操作実行します
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window,  CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        const int pCount_0 = 0;
        
        switch(anal.Parameters.Count)
        {
            case pCount_0:
            {
                // Unit execution goes through the registered DeleteMeasure command.
                window.CommandManager.Commands.DeleteMeasure.Exucecute();
                return true;
            }
            default:
                return false;
        }
    }
   
    /// <summary>
    /// コマンドの実行処理(0)
    /// </summary>
    public OperationResult ClearMeasureResults(IPCBDataCore window,DetailCommandModeManager mgr)
    {
        var dataCore = window;
        // The measures are copied with ToList first, and each one is then removed from Objects.
        dataCore.DataManager.Measures.ToList().ForEach(m => dataCore.DataManager.Objects.Remove(m));
        // Targets are reset only when the creating mode is SELECT_MEASURE and the current detail
        // mode really is a MeasureMode; any other combination keeps its state.
        if (dataCore.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.SELECT_MEASURE)
        {
            if (mgr.CurrentMode is MeasureMode measureMode)
            {
                measureMode.ResetMeasureTargets();
            }
        }
        
        // The dialog instance can be null, and the null-conditional call then skips clearing its
        // results.
        var dg = UIDialog.MeasureDialog_GetInstance(dataCore);
        dg?.ClearResult();

        return OperationResult.ComNothingChange;
    }
    
    
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return Renrano.Data.Memento.CommandEntryType.DisallowedEntry;
        }

        return (Renrano.Data.Memento.CommandEntryType.DisallowedEntry);
    }

    /// <summary>
    /// コマンド文字列を返します。
    /// </summary>
    public override string ToString()
    {
        return StringTable.GetString(35531);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Takes no parameters, shows the delete-route tutorial and switches the editor into the
/// delete-route detail mode.
/// </summary>
internal sealed class DeleteRouteCommand2 : OperationCommand
{
    /// <summary>
    /// コマンドを実行します。
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window,  CommandAnalyzer anal, DetailCommandModeManager mgr)
    { 
      
        switch(anal.Parameters.Count)
        {
            case 0:
                return EnterDeleteRouteMode(window, mgr);
        }
        return OperationResult.ComNothingChange;
    }
    
    /// <summary>
    /// コマンドの単位内で操作実行します
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window,  CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        const int pCount_0 = 0;
        
        switch(anal.Parameters.Count)
        {
            case pCount_0:
            {
                // Unit execution goes through the registered DeleteRoute command, and other counts
                // return false.
                window.CommandManager.Commands.DeleteRoute.Exucecute();
                return true;
            }
            default:
                return false;
        }
    }
   
    /// <summary>
    /// コマンドの実行処理(0)
    /// </summary>
    public OperationResult EnterDeleteRouteMode(IPCBDataCore window,DetailCommandModeManager mgr)
    {
        var dataCore = window; 
        // The tutorial is shown before the mode switch, as EnterCopyRepeatedlyMode does.
        DeleteRouteCommands.ShowDeleteRouteTutorial(dataCore);
        // The mode is set after the tutorial call, and Refresh then runs with DELETE_ROUTE already
        // current.
        mgr.SetCommandMode(PCBDetailCmdExecuteType.DELETE_ROUTE);
        
        window.CommandManager.Commands.Refresh.Exucecute();

        // This is the only worker in these commands that returns ComSuccReset rather than
        // ComNothingChange.
        return OperationResult.ComSuccReset;
    }
    
    
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        // As in the other commands, every parameter count maps to DisallowedEntry.
        switch (anal.Parameters.Count)
        {
            case 0:
                return Renrano.Data.Memento.CommandEntryType.DisallowedEntry;
        }

        return (Renrano.Data.Memento.CommandEntryType.DisallowedEntry);
    }

    /// <summary>
    /// コマンド文字列を返します。
    /// </summary>
    public override string ToString()
    {
        return StringTable.GetString(35329);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled when EqualsAny finds no match between the current execute type and the empty
        // candidate array.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
