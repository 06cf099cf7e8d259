/*
 * Opens the silk cut dialog and, if the user confirms it, copies the dialog's choices into a
 * SilkCutCommand option set and runs the cut on the layers picked in the dialog. The cut executes
 * inside the section returned by CreateSection_SheetMultiEntryCommand, which is disposed once the
 * cut command returns. The registered Refresh command then redraws. A cancelled dialog changes
 * nothing. Only a parameterless Execute reaches the dialog, this class registers no undo entry,
 * and enablement comes from the current detail command mode.
 */
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using System.Collections.Generic;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// シルクとレジストを抜く機能のコマンドクラス
/// </summary>
internal sealed class SilkCutDialogCommand : OperationCommand
{
    /// <summary>
    /// 初期状態で操作を実行する場合の処理
    /// </summary>
    /// <param name="window">IPCBDataCore</param>
    /// <param name="anal">CommandAnalyzer</param>
    /// <param name="mgr">DetailCommandModeManager</param>
    /// <returns>OperationResult</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // With parameters the dialog is never opened and Error is returned.
        if (anal.Parameters.Count == 0) { return ShowSilkCutDialog(window, mgr) ; }
        return OperationResult.Error;
    }
    /// <summary>
    /// 操作が単位を考慮するコマンドの場合はこの関数の戻り値をtrueにする
    /// </summary>
    /// <param name="window">IPCBDataCore</param> 
    /// <param name="anal">CommandAnalyzer</param>
    /// <param name="mgr">DetailCommandModeManager</param>
    /// <returns>単位を考慮して操作を実行する場合はtrue</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The parameterless case goes through the SilkCut registry entry and returns true;
        // otherwise false.
        if (anal.Parameters.Count == 0) 
        { 
            window.CommandManager.Commands.SilkCut.Exucecute();
            return true; 
        }
        return false;
    }


    /// <summary>
    /// シルクとレジストを抜く
    /// 実行時点でダイアログを開く仕様
    /// 仕様15.130に対する対応となっています
    /// </summary>
    /// <param name="pcb"></param>
    /// <param name="com"></param>
    /// <returns></returns>
    public OperationResult ShowSilkCutDialog(IPCBDataCore pcb, DetailCommandModeManager com)
    {
        // The dialog is created for this PCB and disposed by the using declaration when the method
        // exits, on both the confirmed and the cancelled path.
        using var diaSilk = RenranoModule.UIDialog.CreateSilkCutDialog(pcb);
        // GetValueOrDefault maps a null dialog result to false, so a cancel or a dialog closed
        // without a result skips the whole cut and the refresh.
        if (diaSilk.ShowDialog().GetValueOrDefault())
        {
            var setting = new SilkCutCommand.SilkCutOption();
            setting.IsRemoveObjects = diaSilk.IsRemoveObjects;
            setting.CheckDrill = diaSilk.CheckDrill;
            setting.CheckResist = diaSilk.CheckResist;
            setting.ClearanceDrill = diaSilk.ClearanceDrill;
            setting.ClearanceResist = diaSilk.ClearanceResist;
            // These three checks run in order and a later true one overwrites an earlier one, so
            // if both IsObjectLine and IsObjectBothTextCopy were true the target becomes
            // ShapeTextCopy; if none is true, TargetObjectsType keeps whatever value the new
            // option object started with.
            if (diaSilk.IsObjectLine) { setting.TargetObjectsType = SilkcutTargetObjectType.Shape; }
            if (diaSilk.IsObjectBoth) { setting.TargetObjectsType = SilkcutTargetObjectType.ShapeText; }
            if (diaSilk.IsObjectBothTextCopy) { setting.TargetObjectsType = SilkcutTargetObjectType.ShapeTextCopy; }

            var layers = diaSilk.TargetLayers;
            // The section wraps only the cut command; it is disposed when this block ends, before
            // the refresh runs.
            using (pcb.CreateSection_SheetMultiEntryCommand())
            {
                var command = new SilkCutCommand(pcb,setting, layers);
                command.Execute();
            }
            pcb.CommandManager.Commands.Refresh.Exucecute();
        }
        return OperationResult.Error;
    }

    /// <summary>
    /// 操作の発生がロールバック対象かどうかを判別し返す関数
    /// </summary>
    /// <param name="window">IPCBDataCore</param> 
    /// <param name="anal">CommandAnalyzer</param>
    /// <param name="mgr">DetailCommandModeManager</param>
    /// <returns>逆操作を登録する場合はtrue</returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        return CommandEntryType.None;
    }


    /// <summary>
    /// コマンドが実行できるか判定し返す関数
    /// </summary>
    /// <param name="window">IPCBDataCore</param> 
    /// <param name="anal">CommandAnalyzer</param>
    /// <param name="mgr">DetailCommandModeManager</param>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    /// <summary>
    /// このコマンドを文字列に返す関数
    /// </summary>
    public override string ToString()
    {
        return CommandString.SilkCut;
    }
    /// <summary>
    /// このコマンドを実行するために最低必要となるライセンスグレードを返す関数
    /// </summary>
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

}
