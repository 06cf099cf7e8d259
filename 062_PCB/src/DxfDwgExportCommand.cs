/*
 * Exports the PCB data as DXF/DWG after an update check and an option dialog, and only in the
 * parameterless form. Execute calls ExportDxfDwgWithUpdateCheck, which first asks
 * CheckUpdateInPanel(true), then gets options by dialog and runs ExecuteExport with an
 * ExportDxfDwg writer. ExecuteAtUnitConsideration instead hands the request to the command
 * manager's ExportDXF entry.
 */
using System;
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Utility.Const;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Type;
using Renrano.Data.Memento;

/// <summary>
/// DXF/DWG出力処理
/// </summary>
internal sealed class DxfDwgExportCommand : OperationCommand
{
    #region -- OverridableMethod --
    /// <summary>
    /// 本体処理
    /// </summary>
    /// <param name="window">SettingWindow</param>
    /// <param name="anal">コマンド解析器</param>
    /// <param name="mgr">モードマネージャー</param>
    /// <returns>処理結果</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        #region -- 処理分別 --

        // Any parameter makes the command fail, since only the dialog-driven form exists.
        if (anal.Parameters.Count == 0)
            return ExportDxfDwgWithUpdateCheck(window, mgr);
        else
            return OperationResult.Failure;

        #endregion
    }

    /// <summary>
    /// Zero parameters go to the managed ExportDXF command and return true once it is called; other
    /// counts return false without dispatching anything.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ExportDXF.Exucecute();
                return true;
            default:
                return false;
        }
    }

    public OperationResult ExportDxfDwgWithUpdateCheck(IPCBDataCore p, DetailCommandModeManager x)
    {
        do
        {
            // CheckUpdateInPanel(true) must return true before the dialog opens; a false result
            // ends the export with Failure, and no options are requested.
            if (p.CheckUpdateInPanel(true))
                break;
            else
                return OperationResult.Failure;

        } while (true);

        // This runs only after a passing update check; a null option means the dialog produced
        // none, which leads to Failure.
        var tmp = new ExportDxfDwgOptionGetter(p).GetOptionByDialog();

        if (tmp != null)
        {
            if (new ExecuteExport(p, new ExportDxfDwg(p), tmp).Execute(true))
                return OperationResult.Success;
        }

        return OperationResult.Failure;
    }

    /// <summary>
    /// 何処から呼ばれた場合にコマンドエントリを行うか
    /// </summary>
    /// <param name="window">IPCBDataCore</param>
    /// <param name="anal">コマンド解析器</param>
    /// <param name="mgr">DetailCommandModeManager</param>
    /// <returns>考慮事項を含んだ判別結果</returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        // Returns None for every call.
        return CommandEntryType.None;
    }

    /// <summary>
    /// OverrideableToString()関数
    /// </summary>
    /// <returns>文字列表記</returns>
    public override string ToString()
    {
        return "logOut_DxfDwg";
    }

    /// <summary>
    /// 使用可能な状態にあるかどうかを返します
    /// </summary>
    /// <param name="window">SettingWindow</param>
    /// <param name="anal">コマンド解析器</param>
    /// <param name="mgr">モードマネージャー</param>
    /// <returns>bool</returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while the current mode's DetailCmdExecuteType does not satisfy EqualsAny().
        return (!mgr.CurrentMode.DetailCmdExecuteType.EqualsAny());
    }
    #endregion

    /// <summary>
    /// 利用権限
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
