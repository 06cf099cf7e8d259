/*
 * Exports the current window to DXF when invoked with no parameters. ExecuteExportDxf asks
 * ExportDxfDwgGetOptionGetter for options through a dialog, then hands them with an ExportDxfDwg
 * exporter to ExecuteExport and reports success only if that run returns true. The other overrides
 * forward zero-parameter calls to the window's ExportDXF command and report name, enablement and
 * NotEntry.
 */
using System.Linq;

using Renrano.Command.Helper;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

#region Export-DXF

/// <summary>
/// 実行コマンド
/// </summary>
internal sealed class ExportDxfCommand : OperationCommand
{
    /// <summary>
    /// 実行コマンド
    /// </summary>
    /// <param name="window">ウィンドウ</param>
    /// <param name="anal">パーサー</param>
    /// <returns>実行結果</returns>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter yields BadArguments without showing the options dialog.
        return anal.Parameters.Count is 0 ? ExecuteExportDxf(window, mgr) : OperationResult.BadArguments;
    }

    /// <summary>
    /// コマンド実行本体
    /// </summary>
    /// <param name="a"></param>
    /// <param name="o"></param>
    /// <returns></returns>
    public OperationResult ExecuteExportDxf(IDataCore a, DetailCommandModeManager o)
    {
        // ダイアログ有りの場合
        ExportSchDxfDwgOption? option = new ExportDxfDwgGetOptionGetter(a).GetOptionByDialog();
        
        // ダイアログは閉じずに正しく処理が終わる、もしくはダイアログがない場合
        if (option is not null && new ExecuteExport(a, new ExportDxfDwg(a), option).Execute(true))
        {
            // 正常終了を返す
            return OperationResult.Sucessed;
        }

        // Reached when the option getter returns null or ExecuteExport.Execute(true) returns
        // false; because && short-circuits, a null option means neither the exporter nor the
        // ExecuteExport object is created.
        return OperationResult.BadArguments;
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
                // Only a zero-parameter call is forwarded to the window's ExportDXF command and
                // counted as handled; other counts return false.
                window.CommandManager.Commands.ExportDXF.Exucecute();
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

        // NotEntry is returned for every parameter count; the switch changes nothing.
        return CommandEntryType.NotEntry;
    }

    /// <summary>
    /// 文字列用変換
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return "export_dxf";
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
