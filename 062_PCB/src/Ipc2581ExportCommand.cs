/*
 * Exports the PCB data in IPC-2581B form, either through an option dialog or from two parameters
 * giving a path and a flag. Execute builds the options and runs ExecuteExport with an
 * ExportIPC2581B writer, passing a callback for the resulting files and warnings.
 * ExecuteAtUnitConsideration forwards the same zero- or two-parameter forms to the command
 * manager's ExportIPC2581 entry. A single parameter is not a valid form on either route.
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
using Renrano.Data.Interface;

/// <summary>
/// IPC-2581b出力
/// </summary>
internal sealed class Ipc2581ExportCommand : OperationCommand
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
        // Count 0 opens the dialog, and count 2 needs both a string and a bool from ConvertArgs; a
        // count of 1 or 3 falls to default and fails.
        switch (anal.Parameters.Count)
        {
            case 0:
                return ExportIpc2581ByDialog(window, mgr);
            case 2:
                // If either value fails to convert, nothing is exported and the command fails.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path, out bool isClosed))
                    return ExportIpc2581ToPath(window, path, isClosed, mgr);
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
                window.CommandManager.Commands.ExportIPC2581.Exucecute();
                return true;

            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path, out bool isClosed))
                    return false;
                else
                {
                    // Path and flag are forwarded unchanged, so the managed command sees the same
                    // pair the direct route would use.
                    window.CommandManager.Commands.ExportIPC2581.Exucecute(path, isClosed);
                    return true;
                }
            default:
                return false;
        }
        #endregion
    }


    public OperationResult ExportIpc2581ByDialog(IPCBDataCore p, DetailCommandModeManager x)
    {
        // The getter receives false on this dialog route; a null result from the dialog leads to
        // Failure.
        var tmp = new ExportIPC2581BOptionOptionGetter(p,false).GetOptionByDialog();

        if (tmp != null)
        {
            // Execute gets true here, along with a callback that receives the exported files and
            // warnings but does nothing with them.
            if (new ExecuteExport(p, new ExportIPC2581B(p), tmp).Execute(true, (files, warnings)=> { }))
                return OperationResult.Success;
        }

        return OperationResult.Failure;
    }

    public OperationResult ExportIpc2581ToPath(IPCBDataCore p,string path, bool isClosed ,DetailCommandModeManager x)
    {
        // Options come from the path, the flag and the IPC settings held in the data's
        // Environment, with no dialog.
        var tmp = new ExportPcbIPC2581BOption(path, isClosed,p.Environment.IPCSetting);

        if (tmp != null)
        {
            // The first argument is the inverse of isClosed: isClosed true gives Execute(false,
            // ...), and isClosed false gives Execute(true, ...), the same value the dialog route
            // passes.
            if (new ExecuteExport(p, new ExportIPC2581B(p), tmp).Execute(!isClosed,(files, warnings)=> { }))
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
        // Each branch returns None.
        switch (anal.Parameters.Count)
        {
            case 0:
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
        return "logOut_IPC2581";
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
