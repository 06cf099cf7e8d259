/*
 * Starts interactive placement of a via stack that is created unconnected. When the caretaker is
 * already running an operation, PlaceViaStack only switches the detail command mode to
 * CREATE_VIASTACK. Otherwise it shows the via stack dialog, and on OK places a clone of its
 * preview at the point from GetOldPoint as the only temporary object, with via-placement snapping.
 * No history is written here; the temporary via is left for the sheet side to place and record.
 * Unit consideration delegates to the ViaStack entry of CommandManager.Commands.
 */
using System;
using System.Linq;

using Renrano;
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// ビアスタックを作成します。
/// <para>未接続の状態で作成</para>
/// </summary>
/// <remarks>Catetakerの登録：未接続時</remarks>
internal sealed class PlaceViaStackCommand : OperationCommand
{
    #region コマンド実行

    /// <summary>
    /// コマンドを実行します。
    /// </summary>
    /// <param name="window">現在の <see cref="IPCBDataCore"/>。</param>
    /// <param name="anal">引数情報。</param>
    /// <param name="mgr">コマンドモード管理。</param>
    /// <returns>実行結果。</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the argument-less form runs; any argument makes the command incomplete.
        switch (anal.Parameters.Count)
        {
            case 0: return PlaceViaStack(window, mgr);
        }
        return OperationResult.IncompleteParameters;
    }

    /// <summary>
    /// 単位検討時、コマンドを実行します。
    /// </summary>
    /// <param name="window">現在の <see cref="IPCBDataCore"/>。</param>
    /// <param name="anal">引数情報。</param>
    /// <param name="mgr">コマンドモード管理。</param>
    /// <returns>実行できたら true。</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Mirrors Execute: only zero arguments runs, through the ViaStack command entry instead of
        // PlaceViaStack.
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    //再帰しないコマンドを使用
                    window.CommandManager.Commands.ViaStack.Exucecute();
                    return true;
                }
        }
        return false;
    }

    /// <summary>
    /// コマンドの操作処理。
    /// </summary>
    /// <param name="p">現在の <see cref="IPCBDataCore"/>。</param>
    /// <param name="x">コマンドモード管理。</param>
    /// <returns>実行結果。</returns>
    public OperationResult PlaceViaStack(IPCBDataCore p, DetailCommandModeManager x)
    {
        // When an operation is already running, no dialog is shown and no temporary via is
        // created; only the mode changes.
        bool isRunningOperation = p.Catetaker.IsRunningOperation;

        //ビアスタック作成のモードに変更。
        if (isRunningOperation)
        {
            x.SetCommandMode(PCBDetailCmdExecuteType.CREATE_VIASTACK);
            // The mode change alone is the whole effect on this path.
            return OperationResult.IncompleteParameters;
        }

        //ダイアログ表示
        //ビアスタック作成は通常のビア作成と異なり、標準ビアをしようしない。
        using (var dialog = RenranoModule.UIDialog.CreatePCBPlaceViaStackDialog(
            p, PCBEditViaStackDialog_ExceptionType.NoUseNowStackVia, false))
        {

            //OK
            if (dialog.ShowDialog() == true)
            {

                // The preview's Clone result is cast to ViaStack; if that cast fails, the command
                // ends before any mode change or temporary data is touched.
                var inpVia = dialog.PreviewObject.Clone() as ViaStack;
                if (inpVia == null) return OperationResult.IncompleteParameters;

                //モード変更
                x.SetCommandMode(PCBDetailCmdExecuteType.CREATE_VIASTACK);

                //座標設定
                var oldPoint = p.GetOldPoint();
                // Both coordinates come from GetOldPoint, so an old point of (1200, 350) puts the
                // via's shared point at (1200, 350).
                inpVia.SharedPointX = oldPoint.X;
                inpVia.SharedPointY = oldPoint.Y;

                //ここでCatetaker記録などをしない
                //操作はSheet側で記録されるので、ここではビアの仮想的な配置まで
                inpVia.KeepAliveUnderUnconnection = true;

                //TempDataEditに設定する
                p.TempDataManager.Clear(true);
                // Because Clear ran just before, the via stack is the only object in the temporary
                // data after this Add.
                p.TempDataManager.Objects.Add(inpVia);

                //スナップはビア配置時
                p.Environment.SnapMode = PCBEnvironment.PCBSnapMode.ViaPlacement;

                //スナップを独自のものに
                p.Environment.CustomSnap = new PlacementSnap(p);

                //表示
                p.CommandManager.Commands.Refresh.Exucecute();
            }
        }
        // The using block disposes the dialog whether it was accepted or not; a cancelled dialog
        // leaves the mode, the temporary data and the snap settings unchanged.
        return OperationResult.IncompleteParameters;
    }

    #endregion

    #region プロパティ 他

    /// <summary>
    /// Catetakerに登録しないときに使います。
    /// </summary>
    /// <param name="window">IPCBDataCore。</param>
    /// <param name="anal">引数情報。</param>
    /// <param name="mgr">コマンドモード管理。</param>
    /// <returns>判定結果。</returns>
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Only the argument-less form asks for a history entry as necessary, matching the
            // remark on the class; every other count is Incomplete.
            case 0: return Renrano.Data.Memento.CommandEntryType.AsNecessary;
            default: return Renrano.Data.Memento.CommandEntryType.Incomplete;
        }
    }

    /// <summary>
    /// コマンド文字列。
    /// </summary>
    /// <returns>コマンド文字列。</returns>
    public override string ToString()
    {
        return "ViaStack";
    }

    /// <summary>
    /// コマンド実行が可能か調べます。
    /// </summary>
    /// <param name="window">IPCBDataCore。</param>
    /// <param name="anal">引数情報。</param>
    /// <param name="mgr">コマンドモード管理。</param>
    /// <returns>コマンド実行が可能か。</returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enablement depends only on the current mode's detail execute type.
        return (!mgr.CurrentMode.DetailCmdExecuteType.EqualsAny());
    }

    /// <summary>
    /// コマンドに必要なレベルを取得します。
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;

    #endregion
}
