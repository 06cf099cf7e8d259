/*
 * Handles the ExportOdb command in two forms. With no parameters the export options come from a
 * dialog. With two parameters, these are converted to a target path and a quiet flag for an export
 * without the option dialog. Both forms build an option object through ExportOdbOptionOptionGetter
 * and hand it, with a new ExportOdb for the window, to ExecuteExport, whose boolean outcome
 * becomes Continue or Cancel. ExecuteAtUnitConsideration parses the parameters the same way but
 * forwards them to the ExportOdb entry of the window's command manager instead of exporting here.
 * Parameter counts other than 0 or 2 are rejected.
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
/// <see cref="ExportOdbCommand"/> Command 機能の提供を行うクラスです。
/// </summary>
internal sealed class ExportOdbCommand : OperationCommand
{
    /// <inheritdoc/>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return this.ExportOdbWithDialog(window, mgr);
            case 2:
                {
                    // ConvertArgs must turn the two parameters into a string path and a bool quiet
                    // flag; if the conversion fails, nothing is exported and Cancel is returned.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path, out bool quiet))
                    {
                        return OperationResult.Cancel;
                    }

                    return this.ExportOdbToFile(window, path, quiet, mgr);
                }

            default:
                return OperationResult.Cancel;
        }
    }

    /// <inheritdoc/>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ExportOdb.Exucecute();
                return true;
            case 2:
                {
                    // The conversion is repeated here so that a bad argument pair returns false
                    // before anything is dispatched.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path, out bool quiet))
                    {
                        return false;
                    }

                    // The parsed path and quiet flag are passed on unchanged, and true only means
                    // the call was handed on.
                    window.CommandManager.Commands.ExportOdb.Exucecute(path, quiet);
                    return true;
                }

            default:
                return false;
        }
    }

    /// <summary>
    /// 実行する
    /// </summary>
    /// <param name="window">エレメントウィンドウ</param>
    /// <param name="mgr">明示モード</param>
    /// <returns>処理結果</returns>
    public OperationResult ExportOdbWithDialog(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // A null setting means the option dialog produced nothing, which ends the command with
        // Cancel before any export object is created.
        var setting = new ExportOdbOptionOptionGetter(window, false).GetOptionByDialog();
        if (setting == null)
        {
            return OperationResult.Cancel;
        }

        // The first Execute argument is true for the dialog form, and the callback given is empty,
        // so nothing is reported back through it.
        var result = new ExecuteExport(window, new ExportOdb(window), setting).Execute(true, (_, _) => { });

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
    /// <param name="path">保存先ファイルパス</param>
    /// <param name="quiet">メッセージ表示停止</param>
    /// <param name="mgr">明示モード</param>
    /// <returns>処理結果</returns>
    public OperationResult ExportOdbToFile(IPCBDataCore window, string path, bool quiet, DetailCommandModeManager mgr)
    {
        // Here the options are built from the given path and quiet flag through GetOption rather
        // than through a dialog.
        var setting = new ExportOdbOptionOptionGetter(window, path, quiet).GetOption();
        // The first Execute argument is the inverse of quiet: quiet true passes false, and quiet
        // false passes true, the same value the dialog form uses.
        var result = new ExecuteExport(window, new ExportOdb(window), setting).Execute(!quiet, (_, _) => { });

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
    ///     コマンドのエントリータイプを示します。
    /// </summary>
    /// <param name="window">エレメントウィンドウ</param>
    /// <param name="anal">コマンド文字列</param>
    /// <param name="mgr">コマンドマネージャ</param>
    /// <returns>エントリータイプ</returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every branch returns Normal, so the parameter count never changes the entry type.
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.Normal;
            case 2:
                return CommandEntryType.Normal;
            default:
                return CommandEntryType.Normal;
        }
    }

    /// <inheritdoc/>
    public override string ToString()
    {
        return "ExportOdb";
    }

    /// <inheritdoc/>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <inheritdoc/>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
