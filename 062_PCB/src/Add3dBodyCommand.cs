/*
 * Lets the user replace the 3D body of the active symbol document through a dialog. The dialog is
 * seeded with the document's first existing body, or null when the document has none. On
 * confirmation the body list is cleared and refilled with at most the one body the dialog returns.
 * The footprint 3D preview is then reloaded and the PCB is marked dirty. Execute runs the dialog
 * directly, while ExecuteAtUnitConsideration re-issues the command through the command manager;
 * both accept only the form with no parameters.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.QualenixInitialize.Shared;
using Renrano.QualenixInitialize.Shared.Services;
using TokenRedeemer = Renrano.QualenixInitialize.Shared.TokenRedeemer;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

/// <summary>
/// 3D筐体をダイアログで追加するコマンド
/// </summary>
sealed class Add3dBodyCommand : OperationCommand
{
    /// <summary>
    /// 詳細コマンドの生成
    /// </summary>
    /// <param name="window">調査対象ドキュメントウィンドウ</param>
    /// <param name="anal">実行コマンド情報</param>
    /// <param name="mgr">コマンド実行状態の管理情報を所有する詳細コマンドモードマネージャ</param>
    /// <returns>コマンド処理結果</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the bare command is accepted; any parameter at all yields Failed without opening
        // the dialog.
        if (anal.Parameters.Count == 0)
        {
            return RunAdd3dBodyDialog(window, mgr);
        }
        return OperationResult.Failed;
    }

    #region ユーザーコマンド

    /// <summary>
    /// 3D筐体をダイアログで編集するコマンド
    /// </summary>
    /// <param name="pcb">調査対象ドキュメントウィンドウ</param>
    /// <returns>コマンド処理結果</returns>
    public OperationResult RunAdd3dBodyDialog(IPCBDataCore pcb, DetailCommandModeManager _)
    {
        try
        {
            // This is a direct cast, so if the active document is not a symbol document the
            // exception is caught below, shown as a message, and Failed is returned.
            IPCBSymbolDocument symbolDocument = (IPCBSymbolDocument)pcb.ActiveDocument;

            // Both the scope token and the dialog are disposed when this block ends, including
            // when an exception escapes it.
            using (TokenRedeemer.DisposeToken _2 = QualenixVisualizeServices.CreateScope())
            using (var dialog = RenranoModule.UIDialog.CreatePCBAdd3dBodyDialog(pcb, symbolDocument.Body3Ds.FirstOrDefault()))
            {
                // ShowDialog returns a nullable bool, so cancelling or closing the dialog (false
                // or null) skips every change and still ends in Success.
                if (dialog.ShowDialog() == true)
                {
                    // Clearing first keeps the list at one body at most; if GetBody3D returns
                    // null, a confirmed dialog leaves the document with no 3D body.
                    symbolDocument.Body3Ds.Clear();
                    var body3d = dialog.GetBody3D();
                    if(body3d is not null)
                    {
                        symbolDocument.Body3Ds.Add(body3d);
                    }
                    // The preview is reloaded only after the list has been updated, so it shows
                    // the new body.
                    pcb.ParentWindow.PreviewWindow.ReloadFootPrintPreview3D();
                    pcb.IsDirty = true;
                }
            }
            return OperationResult.Success;
        }
        catch (Exception ex)
        {
            // The exception is reported to the user rather than rethrown, and the method then
            // falls through to Failed.
            ExceptionTool.Trap_ShowMessage(ex);
        }
        finally
        {
            // Runs on every exit path, including the successful return inside the try block.
            GCs.RunGC();
        }
        return OperationResult.Failed;
    }

    #endregion

    #region IOperationCommand メンバ

    /// <summary>
    /// 入出力カテゴリの設定
    /// </summary>
    /// <param name="window">入出力</param>
    /// <param name="anal">入出力</param>
    /// <param name="mgr">入出力</param>
    /// <returns>なし</returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => CommandEntryType.Protected;

    /// <summary>
    /// コマンド文字列の取得メソッド
    /// </summary>
    /// <returns>コマンド文字列</returns>
    public override string ToString() => Cmn.Add3dBodyCmdString;

    /// <summary>
    /// コマンドの利用可能タイミング確認
    /// </summary>
    /// <param name="window">入出力</param>
    /// <param name="anal">入出力</param>
    /// <param name="mgr">入出力</param>
    /// <returns>なし</returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);

    /// <summary>
    /// ApplicationRoleで使用する
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

    #endregion

    #region IUnitConsiderationCommand メンバ

    /// <summary>
    /// 単位を考慮したコマンドの実行
    /// </summary>
    /// <param name="window">単位を登録済み</param>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // The command manager's Add3dBody command is invoked with no arguments; its result
                // is discarded and true reports the call as handled.
                _ = window.CommandManager.Commands.Add3dBody.Exucecute();
                return true;
            default:
                break;
        }
        return false;
    }

    #endregion
}
