/*
 * Lets the user bring board panels up to date through a dialog. UpdatePanels warns and stops when
 * the board has no panels. Otherwise it offers every panel in the update-list dialog and, on OK,
 * passes PanelCommand.Update the panels chosen for update and the net name replacements the dialog
 * returns. Afterwards, whether or not the dialog was accepted, the selection is cleared and
 * rebuilt by ID through the SelectObjects command. Only the argument-less form runs.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// パネルを最新の状態に更新します。
/// </summary>
/// <remarks>Catetakerの登録：コマンドによる</remarks>
internal sealed class UpdatePanelCommand : OperationCommand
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
        switch (anal.Parameters.Count)
        {
            // Arguments are not accepted; any count above zero is incomplete.
            case 0: return UpdatePanels(window, mgr);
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
        // Unit consideration routes the argument-less form through the UpdatePanel command entry
        // instead of calling UpdatePanels.
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    //再帰しないコマンドを使用
                    window.CommandManager.Commands.UpdatePanel.Exucecute();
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
    public OperationResult UpdatePanels(IPCBDataCore p, DetailCommandModeManager x)
    {
        //パネルが無ければ終了
        if (p.DataManager.Objects.Panels.Any() == false)
        {
            // The warning comes before the return, so a board without panels never opens the list
            // dialog or touches the selection.
            RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(LanguageMessages.Message.NoPanel), MessageDialog_CaptionType.Warning);
            return OperationResult.IncompleteParameters;
        }

        //選択するパネルリストを作成
        List<Panel> selectPanel = new List<Panel>();
        // Every panel is put into a new list, and that list is what the dialog is given to choose
        // from.
        foreach (var panel in p.DataManager.Objects.Panels)
        {
            selectPanel.Add(panel);
        }

        using (var dialog = RenranoModule.UIDialog.CreatePCBUpdatePanelListDialog(p, selectPanel))
        {
            if (dialog.ShowDialog() == true)
            {
                // Each replacement pairs a Panel with three strings; both lists are read only
                // after OK, and PanelCommand.Update receives them as returned.
                List<Pair<Panel, string, string, string>> replacedNetNames = dialog.GetReplace();
                List<Panel> updatePanels = dialog.GetUpdate();
                PanelCommand.Update(p, updatePanels, replacedNetNames);
            }
        }
        //選択変え
        var objids = p.TempDataManager.SelectedIDs.ToArray();
        // The IDs were taken into an array on the line above, so they outlast this Clear and can
        // be handed to SelectObjects to rebuild the selection.
        p.TempDataManager.SelectedObjects.Clear();
        p.CommandManager.Commands.SelectObjects.Exucecute(objids);
        // Reached on OK and on cancel alike, with the same result either way.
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
            // Both branches give Incomplete, whatever the argument count.
            case 0: return Renrano.Data.Memento.CommandEntryType.Incomplete;
            default: return Renrano.Data.Memento.CommandEntryType.Incomplete;
        }
    }

    /// <summary>
    /// コマンド文字列。
    /// </summary>
    /// <returns>コマンド文字列。</returns>
    public override string ToString()
    {
        return "UpdatePanel";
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
