using System.Linq;

using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;

using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

using static System.Windows.MessageBoxButton;
using static System.Windows.MessageBoxImage;
using static System.Windows.MessageBoxResult;

#region SOLDAFEN／DRCの実行

/// <summary>
/// 実行コマンド
/// </summary>
internal sealed class SoldafenDrcCommand : OperationCommand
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
        // Only the form with no parameters is accepted.
        return anal.Parameters.Count is 0 ? ExecuteSoldafenDrc(window, mgr) : OperationResult.BadArguments;
    }

    /// <summary>
    /// コマンド実行本体
    /// </summary>
    /// <param name="a"></param>
    /// <param name="o"></param>
    /// <returns></returns>
    public OperationResult ExecuteSoldafenDrc(IDataCore a, DetailCommandModeManager o)
    {
        // Accepted only when the active document is a schematic or a device block; every other
        // type gets BadArguments.
        if ((a.ActiveDocument.DocumentType.Equals(EditType.Schematic)) is false)
        {
            if (a.ActiveDocument.DocumentType.Equals(EditType.DeviceBlock) is false)
            {
                return OperationResult.BadArguments;
            }                    
        }

        // ERC実行
        a.ParentProject.Commands.SOLDAFEN.Exucecute();

        // DRC実行
        a.ParentProject.Commands.DRC.Exucecute();

        // チェック結果ウィンドウ更新
        a.ParentWindow.RuleCheckResultWindow.Refresh();

        // エラー一覧を表示
        a.ParentWindow.ActivatePalette("ErrorListWindow");

        // 回路図は全て再描画
        foreach (IDataCore sheet in a.ParentProject.Sheets)
        {
            // Every sheet in the project is redrawn so that error marks show on sheets that are
            // not open as well.
            sheet.CommandManager.Commands.Refresh.Exucecute();
        }
        
        // 図面ごとのエラー情報をクリア
        a.ParentProject.Project.SetIsDirtyErrorDictionaryIdentifier();

        // Reports BadArguments even after both checks have run.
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
                // Zero parameters are handed on to the window's ExecuteSoldafenDrc command.
                window.CommandManager.Commands.ExecuteSoldafenDrc.Exucecute();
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

        // Never recorded as a command entry.
        return CommandEntryType.NotEntry;
    }

    /// <summary>
    /// 文字列用変換
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return "soldafen_drc";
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
        // Not available while the current mode's detail execute type matches any type.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// コマンドの制限レベル
    /// </summary>
    /// <returns></returns>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}

#endregion
