/*
 * Opens the editable BOM dialog modally from a schematic sheet and refreshes the window
 * afterwards. The bare command runs ExecuteEditableBom, which refuses other document types, shows
 * the dialog inside a project multi-entry section and then issues Refresh; the other overrides
 * forward zero-parameter calls to the window's EditableBom command and report name, enablement and
 * NotEntry.
 */
using System.Linq;

using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;

using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

#region Editable-Bom

/// <summary>
/// 実行コマンド
/// </summary>
internal sealed class EditableBomCommand : OperationCommand
{
    /// <summary>
    /// 実行コマンド
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter is rejected with BadArguments before the document type is even checked.
        return anal.Parameters.Count is 0 ? ExecuteEditableBom(window, mgr) : OperationResult.BadArguments;
    }

    /// <summary>
    /// コマンド実行本体
    /// </summary>
    /// <param name="a"></param>
    /// <param name="o"></param>
    /// <returns></returns>
    public OperationResult ExecuteEditableBom(IDataCore a, DetailCommandModeManager o)
    {
        // プロジェクト図編集じゃなければ実行しない
        if (o.DocumentType.IsSchematicSheetType() is false)
        {
            // Non-schematic document types stop here, before any section or dialog is created.
            return OperationResult.BadArguments;
        }

        // ダイアログ表示
        using (a.CreateSection_ProjectMultiEntryCommand())
        using (IEditableBomDialog dialog = RenranoModule.UIDialog.CreateEditableBomDialog())
        {
            // The dialog's result is not read; at the closing brace the dialog is disposed first
            // and the section second, both before Refresh runs.
            dialog.ShowDialog();
        }


        // 再描画
        a.CommandManager.Commands.Refresh.Exucecute();
        // Sucessed is returned whatever happened in the dialog, since its result never reaches
        // this point.
        return OperationResult.Sucessed;
    }

    /// <summary>
    /// ユニットによって要素のみ移動モードと回転を同時にできるか
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Zero parameters are forwarded to the window's EditableBom command and count as
                // handled; other counts return false.
                window.CommandManager.Commands.EditableBom.Exucecute();
                return true;
        }

        return false;
    }

    /// <summary>
    /// コマンド内容を記憶する必要があるかどうか
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                break;
        }

        // Every parameter count returns NotEntry; the case 0 branch only breaks.
        return CommandEntryType.NotEntry;
    }

    /// <summary>
    /// 文字列用変換
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return "editable_bom";
    }

    /// <summary>
    /// 実行可能条件
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only when EqualsAny returns false for the current mode's DetailCmdExecuteType.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// コマンドの制限レベル
    /// </summary>
    /// <returns></returns>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}

#endregion
