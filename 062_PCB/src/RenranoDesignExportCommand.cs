/*
 * Exports the PCB design through an ExportJaltarixDesign writer in three forms, chosen by
 * parameter count: no parameters, a path, or a path with a bool. Execute resolves the options
 * through ExportRenranoDesignOptionGetter and runs ExecuteExport. ExecuteAtUnitConsideration
 * forwards the same three forms to the command manager's ExportAurora entry. The one-parameter
 * form is ExportDesignWithOptions with the flag set to false, so it still goes through a dialog,
 * only seeded with the path.
 */
using System;
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Utility.Converter;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Type;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Command.Helper;
using Renrano.Data.Interface;

/// <summary>
/// Renranoデザイン出力
/// </summary>
internal sealed class RenranoDesignExportCommand : OperationCommand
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
        // For example, parameters that convert to a path and true reach ExportDesignWithOptions
        // with isOption true; a path alone reaches ExportDesignToPath; three or more parameters
        // fail.
        switch (anal.Parameters.Count)
        {
            case 0:
                return ExportDesignByDialog(window, mgr);
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path))
                    return ExportDesignToPath(window, path, mgr);
                else
                    return OperationResult.Failure;
            case 2:
                // The out variable path declared in case 1 is reused here, since switch sections
                // share one scope; both values must convert or the command fails.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out path, out bool isClosed))
                    return ExportDesignWithOptions(window, path, isClosed, mgr);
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
        #region -- 処理分別 --
        switch (anal.Parameters.Count)
        {
            case 0:
                // Zero parameters go to the managed ExportAurora command, and true is returned
                // once it has been called.
                var r0 = window.CommandManager.Commands.ExportAurora.Exucecute();
                return true;

            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path))
                    return false;
                else
                {
                    // Only the path is forwarded; the managed command receives no flag in this
                    // form.
                    window.CommandManager.Commands.ExportAurora.Exucecute(path);
                    return true;
                }

            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out path, out bool isClosed))
                    return false;
                else
                {
                    // Both converted values are forwarded unchanged to the managed command.
                    window.CommandManager.Commands.ExportAurora.Exucecute(path, isClosed);
                    return true;
                }

            default:
                return false;
        }
        #endregion
    }

    public OperationResult ExportDesignByDialog(IPCBDataCore p, DetailCommandModeManager x)
    {
        // The getter receives only the data here, so no path is supplied to the dialog; a null
        // option means nothing is exported.
        var tmp = new ExportRenranoDesignOptionGetter(p).GetOptionByDialog();

        if (tmp != null)
        {
            if (new ExecuteExport(p, new ExportJaltarixDesign(p), tmp).Execute(true))
                return OperationResult.Success;
        }

        return OperationResult.Failure;
    }

    public OperationResult ExportDesignToPath(IPCBDataCore p, string path, DetailCommandModeManager mgr)
    {
        // Fixing isOption to false means this route always shows the dialog, seeded with the given
        // path.
        return ExportDesignWithOptions(p, path, false, mgr);
    }
    public OperationResult ExportDesignWithOptions(IPCBDataCore p, string path, bool isOption, DetailCommandModeManager mgr)
    {
        // With isOption false the dialog is shown through GetOptionByDialog; with isOption true
        // GetOption is used and no dialog appears. Both getters receive the path.
        ExportPcbRenranoDesignOption data = (!isOption) ?
                        new ExportRenranoDesignOptionGetter(p, path).GetOptionByDialog() :
                        new ExportRenranoDesignOptionGetter(p, path).GetOption();

        if (data == null)               //Option値無し
            return OperationResult.Failure;

        // Execute receives the inverse of isOption: the dialog route passes true and the option
        // route passes false, the former matching the flag ExportDesignByDialog uses.
        if (new ExecuteExport(p, new ExportJaltarixDesign(p), data).Execute(!isOption))
            return OperationResult.Success;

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
        // All four branches return None.
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.None;
            case 1:
                return CommandEntryType.None;
            case 2:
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
        return "quad2qdo";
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
