/*
 * Prepares a split of one selected copper object. PrepareSplitCopper first checks that exactly one
 * object is selected and that it is an AbstractCopper. It then makes that object's layer current,
 * stores its ID as the void creation target, switches to SPLIT_COPPER, installs a colour filter
 * highlighting it and refreshes. A failed check returns Error before any of that state is touched.
 * Only a parameterless Execute does anything, no undo entry is recorded, and enablement comes from
 * the current detail command mode.
 */
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using System;
using System.Linq;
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
/// 選択した銅箔の分割モードへ移行するコマンドクラス
/// </summary>
internal sealed class SplitCopperCommand : OperationCommand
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
        // With parameters no selection check runs and Error is returned.
        if (anal.Parameters.Count == 0) { return PrepareSplitCopper(window, mgr) ; }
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
        // The parameterless case is forwarded to the SplitCopper registry entry and answered with
        // true; otherwise false.
        if (anal.Parameters.Count == 0) 
        { 
            window.CommandManager.Commands.SplitCopper.Exucecute();
            return true; 
        }
        return false;
    }


    /// <summary>
    /// 選択した銅箔の分割モードへ移行する
    /// 仕様15.172に対する対応となっています
    /// </summary>
    /// <param name="pcb"></param>
    /// <param name="com"></param>
    /// <returns></returns>
    public OperationResult PrepareSplitCopper(IPCBDataCore pcb, DetailCommandModeManager com)
    {
        //ペタペタ銅箔選択 仕様15.172
        var cnt = pcb.TempDataManager.SelectedIDs.Count;
        // Exactly one selected ID is required; an empty selection or two selected objects both
        // stop here.
        if (cnt != 1)
        {
            return OperationResult.Error;
        }
        //データを取得して
        var abd = pcb.DataManager.Objects[pcb.TempDataManager.SelectedIDs.First()];
        // The single selected object must be an AbstractCopper or derived from it; any other type
        // ends the command before the layer, target ID, mode or filter is changed.
        if (abd is not AbstractCopper) { return OperationResult.Error; }
        //アクティブ面に合わせて選択された銅箔の層を描画する
        pcb.CommandManager.Commands.SetCurrentLayer.Exucecute(abd.SharedLayer);
        //分割銅箔部に銅箔グループIDを登録する
        pcb.Environment.CreatingVoidTargetID = abd.ID;
        //Modetype分割
        var modeType = com;
        // By now the current layer and CreatingVoidTargetID already point at the selected copper,
        // so the mode starts with both in place.
        modeType.SetCommandMode(PCBDetailCmdExecuteType.SPLIT_COPPER);

        //フィルター
        var worker = new ObjectHighLightFilter(pcb);
        // The copper is added to the highlight worker with -1 as its second argument, and the
        // wrapping MultiColorFilter replaces whatever ColorFilter the environment held before.
        worker.AddFilter(abd, -1);
        pcb.Environment.ColorFilter = new MultiColorFilter(worker);

        //リフレッシュ
        pcb.CommandManager.Commands.Refresh.Exucecute();
        // The result is Error here as well, after all the state changes and the refresh have taken
        // place.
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
        return CommandString.SplitCopper;
    }
    /// <summary>
    /// このコマンドを実行するために最低必要となるライセンスグレードを返す関数
    /// </summary>
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

}
