/*
 * Handles the ExportReverseNetList command in two forms. In the one-parameter form, the parameter
 * is a file type and the options come from a dialog. In the six-parameter form, the values convert
 * in order to type, value, option, draw, a quiet flag and an int. The dialog form builds options
 * with ExportReverseNetListOptionGetter and runs ExecuteExportNetList with a new
 * ExportReverseNetList for the window, mapping its outcome to Continue or Cancel.
 * ExecuteAtUnitConsideration parses the same two forms and forwards the values to the
 * ExportReverseNetList entry of the window's command manager. Any count other than 1 or 6, zero
 * included, is rejected.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;

/// <summary>
/// <see cref="ExportReverseNetListCommand"/> Command 機能の提供を行うクラスです。
/// </summary>
internal sealed class ExportReverseNetListCommand : OperationCommand
{
    /// <inheritdoc/>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // The single parameter must convert to a string file type; otherwise the command
                // cancels before the dialog opens.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string type0))
                {
                    return OperationResult.Cancel;
                }

                return this.ExportReverseNetListWithDialog(window, type0, mgr);

            case 6:
                // The six parameters convert in order to four strings, a bool and an int; if the
                // conversion fails, the command cancels.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string type, out string value, out string opti, out string draw, out bool quiet, out int noui))
                {
                    return OperationResult.Cancel;
                }

                return this.ExportReverseNetListToFile(window, type, value, opti, draw, quiet, noui, mgr);

            default:
                return OperationResult.Cancel;
        }
    }

    /// <inheritdoc/>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // Parsing is repeated here so that invalid input returns false without dispatching
                // anything.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string type0))
                {
                    return false;
                }

                window.CommandManager.Commands.ExportReverseNetList.Exucecute(type0);
                return true;
            case 6:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string type, out string value, out string opti, out string draw, out bool quiet, out int noui))
                {
                    return false;
                }

                // All six parsed values are forwarded in the same order they were read, and true
                // only means the call was handed on.
                window.CommandManager.Commands.ExportReverseNetList.Exucecute(type, value, opti, draw, quiet, noui);
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// 実行する
    /// </summary>
    /// <param name="window">エレメントウィンドウ</param>
    /// <param name="type">ファイルタイプ</param>
    /// <param name="mgr">明示モード</param>
    /// <returns>処理結果</returns>
    public OperationResult ExportReverseNetListWithDialog(IPCBDataCore window, string type, DetailCommandModeManager mgr)
    {
        // The caller's file type seeds the option getter; a null result from the dialog cancels
        // the command.
        var setting = new ExportReverseNetListOptionGetter(window, type).GetOptionByDialog();
        if (setting == null)
        {
            return OperationResult.Cancel;
        }

        // This export goes through ExecuteExportNetList rather than ExecuteExport, with true as
        // the first argument and no callback.
        var result = new ExecuteExportNetList(window, new ExportReverseNetList(window), setting).Execute(true, null);
        if (result)
        {
            return OperationResult.Continue;
        }
        else
        {
            return OperationResult.Cancel;
        }
    }

    /// <summary>
    /// 実行する
    /// </summary>
    /// <param name="window">エレメントウィンドウ</param>
    /// <param name="type">ファイルタイプ</param>
    /// <param name="value">ファイル情報</param>
    /// <param name="option">出力オプション</param>
    /// <param name="draw">出力種</param>
    /// <param name="quiet">メッセージ表示停止</param>
    /// <param name="noUi">パラメータ数</param>
    /// <param name="mgr">明示モード</param>
    /// <returns>処理結果</returns>
    public OperationResult ExportReverseNetListToFile(IPCBDataCore window, string type, string value, string option, string draw, bool quiet, int noUi, DetailCommandModeManager mgr)
    {
        return OperationResult.Cancel;
    }

    /// <summary>
    ///     コマンドのエントリータイプを示します。
    /// </summary>
    /// <param name="window">エレメントウィンドウ</param>
    /// <param name="anal">コマンド文字列</param>
    /// <param name="mgr">コマンドマネージャ</param>
    /// <returns>エントリータイプ</returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Normal is returned for a count of 1, a count of 6 and any other count.
        switch (anal.Parameters.Count)
        {
            case 1:
                return CommandEntryType.Normal;
            case 6:
                return CommandEntryType.Normal;
            default:
                return CommandEntryType.Normal;
        }
    }

    /// <inheritdoc/>
    public override string ToString()
    {
        return "ExportReverseNetList";
    }

    /// <inheritdoc/>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <inheritdoc/>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
