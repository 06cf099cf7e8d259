/*
 * Opens the search dialog for the current window. Execute handles only the no-parameter form
 * through OpenSearchDialog, and ExecuteAtUnitConsideration re-issues the request through the
 * command manager's Search entry. Any other parameter count is not handled.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

/// <summary>
/// SearchCommand
/// </summary>
internal sealed class SearchCommand : OperationCommand
{
    #region 全般
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // With parameters present nothing opens and HANDLER_NONE is returned.
        switch (anal.Parameters.Count())
        {
            case 0:
                return
                    OpenSearchDialog(window, mgr
                    );
        }
        return OperationResult.HANDLER_NONE;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count())
        {
            case 0:
                window.CommandManager.Commands.Search.Exucecute();
                return true;
        }
        return false;
    }
    #endregion

    #region コマンド処理
    #region Execute
    /// <summary>
    /// ダイアログ
    /// </summary>
    /// <param name="win"></param>
    /// <param name="detailCmdMode"></param>
    /// <returns></returns>
    public OperationResult OpenSearchDialog(IPCBDataCore win, DetailCommandModeManager detailCmdMode)
    {
        // The window is passed to RenranoModule.UIDialog. The command returns HANDLER_NONE right
        // after, without reading any dialog result or refreshing.
        RenranoModule.UIDialog.SearchDialog_DoOpen(win);

        return OperationResult.HANDLER_NONE;
    }
    #endregion
    #endregion

    #region 対象コマンド判定
    /// <summary>
    /// 対象コマンド判定
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count returns NONE.
        switch (anal.Parameters.Count())
        {
            default:
                return CommandEntryType.NONE;
        }
    }
    #endregion

    public override string ToString()
    {
        return ApplicationMessage.SearchFindItemsAndReplace;
    }

    /// <summary>
    /// 実行可能か
    /// </summary>
    /// <returns></returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only when EqualsAny with no values returns false for the current mode.
        return mgr.CurrentMode.DetailCmdExecuteType.EqualsAny() == false;
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}
