/*
 * Opens the CCM2 comment list dialog for one selected library footprint. Execute acts only on a
 * call with no parameters and hands off to ShowCcm2CommentDialog. That method narrows the selected
 * objects to library footprints, requires exactly one, turns its library path into a CCM ID and
 * shows a modal dialog for that ID. No undo entry is registered, and whether the command is
 * enabled depends only on the detail command mode manager's current mode.
 */
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.IO;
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
/// CCM2コメント一覧ダイアログを表示するコマンドクラス
/// </summary>
internal sealed class ShowCcm2CommentListCommand : OperationCommand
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
        //初回コマンド操作実行は要素数0で実行される
        if (anal.Parameters.Count == 0) { return ShowCcm2CommentDialog(window, mgr) ; }
        // A call carrying any parameters is rejected with Error and no dialog is shown.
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
        // With no parameters the work is routed through the ShowCcm2CommentList entry of the
        // window's command registry and true is reported; any parameters make it return false
        // without running anything.
        if (anal.Parameters.Count == 0) 
        { 
            window.CommandManager.Commands.ShowCcm2CommentList.Exucecute();
            return true; 
        }
        return false;
    }

    /// <summary>
    /// 部品がちょうど1つかどうかを返す
    /// </summary>
    /// <param name="footPrints">対象の部品</param>
    /// <returns>1つだけの場合はtrue</returns>
    private bool IsSingleFootPrint(IEnumerable<FootPrint> footPrints)
    {
        // The sequence is materialised once so the length checks read a fixed count; only a length
        // of exactly one gives true, so an empty selection and a selection of, say, two library
        // footprints both give false.
        var array = footPrints.ToArray();
        if (array.Length == 0) { return false; }
        if (array.Length != 1) { return false; }
        return true;
    }

    /// <summary>
    /// CCM2のコメントダイアログを開くコマンド処理
    /// 仕様15.178のみに対する対応となっています
    /// →パーツリストエクスポートから移植
    /// </summary>
    /// <param name="pcb"></param>
    /// <param name="com"></param>
    /// <returns></returns>
    public OperationResult ShowCcm2CommentDialog(IPCBDataCore pcb, DetailCommandModeManager com)
    {
        //アクティブシート選択処理
        var tcfp = pcb.TempDataManager.SelectedObjects.For<FootPrint>(pcb.TempDataManager.SelectedObjects.SymbolIDs)
            .Where(e2 => e2.IsLibrary).ToArray();
        // Zero or several library footprints end the command here with Error, before any path
        // conversion, so the lookup below works on an array of exactly one element.
        if (!IsSingleFootPrint(tcfp)) { return OperationResult.Error; }

        //仕様15.178による、テンポラリ260～290の化の部品を選択したとき最初の部品のコメントが表示される
        var qid = PartsCcm2IO.ToCCMID((string)tcfp.FirstOrDefault().LibraryPath.PathToQID());

        // The dialog is built from the converted ID's value and disposed by the using declaration
        // when the method returns, which happens only after the modal ShowDialog call has come
        // back.
        using var dialog = RenranoModule.UIDialog.CreateCcm2CommentListDialog(qid.Value);
        dialog.ShowDialog();
        return OperationResult.Success;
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
        // Enablement reads only the mode manager's current detail execute type; the window and
        // parameters play no part.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    /// <summary>
    /// このコマンドを文字列に返す関数
    /// </summary>
    public override string ToString()
    {
        return CommandString.ExportPartsList;
    }
    /// <summary>
    /// このコマンドを実行するために最低必要となるライセンスグレードを返す関数
    /// </summary>
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

}
