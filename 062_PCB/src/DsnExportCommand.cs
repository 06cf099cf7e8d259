/*
 * Writes the PCB data out as a DSN file, either through an option dialog or straight to a path
 * given as a single parameter. Execute resolves the options itself and runs ExecuteExport with an
 * ExportDsn writer. ExecuteAtUnitConsideration forwards the same zero- or one-parameter forms to
 * the command manager's ExportDsn entry. On both routes the lone parameter must convert to a
 * string, and any other parameter count fails.
 */
using System;
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Type;
using Renrano.Data;
using Renrano.Data.Memento;

/// <summary>
/// DSN出力処理
/// </summary>
internal sealed class DsnExportCommand : OperationCommand
{
    #region -- OverridableMethod --

    /// <summary>
    /// 既定の処理
    /// </summary>
    /// <param name="window">SettingWindow</param>
    /// <param name="anal">コマンド解析器</param>
    /// <param name="mgr">モードマネージャー</param>
    /// <returns>処理結果</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        #region -- 処理分別 --
        // Parameter count picks the route: 0 opens the dialog, 1 is read as a file name, and
        // anything else fails. For example, one parameter that converts to "board.dsn" leads to
        // ExportDsnToPath with that name.
        switch (anal.Parameters.Count)
        {
            case 0:
                return ExportDsnByDialog(window, mgr);

            case 1:
                // When ConvertArgs cannot produce a string from the single parameter, the command
                // fails before any export is attempted.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string fileName))
                    return ExportDsnToPath(window, fileName, mgr);
                else
                    return OperationResult.Failure;

            default:
                return OperationResult.Failure;
        }
        #endregion
    }

    /// <summary>
    /// 単位考慮型の処理
    /// </summary>
    /// <param name="window">SettingWindow</param>
    /// <param name="anal">コマンド解析器</param>
    /// <param name="mgr">モードマネージャー</param>
    /// <returns>処理結果</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ExportDsn.Exucecute();
                return true;

            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string fileName))
                    return false;
                else
                {
                    // The converted file name is passed on, so the managed command receives the
                    // same path the direct route would use.
                    window.CommandManager.Commands.ExportDsn.Exucecute(fileName);
                    return true;
                }

            default:
                return false;
        }
    }

    public OperationResult ExportDsnByDialog(IPCBDataCore p, DetailCommandModeManager x)
    {
        // A null option from the dialog stops the export with Failure; only a non-null option
        // reaches ExecuteExport.
        var tmp = new ExportDsnOptionOptionGetter(p).GetOptionByDialog();

        if (tmp != null)
        {
            // Success depends on ExecuteExport.Execute(true) returning true; a false result falls
            // through to Failure.
            if (new ExecuteExport(p, new ExportDsn(p), tmp).Execute(true))
                return OperationResult.Success;
        }

        return OperationResult.Failure;
    }

    public OperationResult ExportDsnToPath(IPCBDataCore p, string x, DetailCommandModeManager y)
    {
        // Options are built from the file name alone, so no dialog is shown on this route.
        var tmp = new ExportPcbDsnOption(x);

        if (tmp != null)
        {
            // The same writer and the same true flag as the dialog route are used, so the two
            // routes differ only in how the options are obtained.
            if (new ExecuteExport(p, new ExportDsn(p), tmp).Execute(true))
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
        // All three branches return None.
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.None;
            case 1:
                return CommandEntryType.None;
            default:
                return CommandEntryType.None;
        }
    }

    /// <summary>
    /// OverrideableToString()関数
    /// </summary>
    /// <returns>文字列表記</returns>
    public override string ToString()
    {
        return "logOut_DSN";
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
