/*
 * Hides the connection-line groups of the selected connection lines, then clears the selection.
 * Execute accepts only a parameterless call and runs HideSelectedConnectionLines.
 * ExecuteAtUnitConsideration instead reissues the same command through the window's command
 * manager. Hiding sets IsVisible to false on each affected group's drawing setting in the
 * project's connection infos, so whole groups are hidden rather than single lines.
 */
using System.Linq;
using Renrano.Command.Schematic.Operation;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data.Memento;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using static System.LM;

/// <summary>
/// グローバル単位コマンド「接続線非表示コマンド」
/// </summary>
class HideConnectionLineCommand : OperationCommand
{
    /// <summary>
    /// コマンド実行
    /// </summary>
    /// <param name="window">参照しているウィンドウ</param>
    /// <param name="anal">引数情報</param>
    /// <param name="mgr">操作状態管理クラス</param>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter count other than zero fails without touching the selection or the project.
        if (anal.Parameters.Count == 0)
        {
            return HideSelectedConnectionLines(window, mgr);
        }

        return OperationResult.Failed;
    }

    /// <summary>
    /// リンクコマンド
    /// </summary>
    /// <param name="window">参照しているウィンドウ</param>
    /// <param name="anal">引数情報</param>
    /// <param name="mgr">操作状態管理クラス</param>
    /// <returns>実行結果</returns>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Forwards to the window-level HideConnectionLine command with no arguments; any
                // other count returns false.
                window.CommandManager.Commands.HideConnectionLine.Exucecute(); //リンクコマンドを必要とする場合
                return true;
        }
        return false;
    }

    /// <summary>
    /// 選択した接続線を非表示にする
    /// </summary>
    /// <param name="window">参照しているウィンドウ</param>
    /// <param name="mgr">操作状態管理クラス</param>
    /// <returns>実行結果</returns>
    public OperationResult HideSelectedConnectionLines(IDataCore window, DetailCommandModeManager mgr)
    {
        // The guard checks the selected connection-line IDs; with none selected the method fails
        // and the selection stays as it is.
        if (window.TempDataManager.SelectedObjects.ConnectionLineIDs.Any())
        {
            // Without a loaded project there are no connection infos to update, so the method
            // fails and the selection is kept.
            if (window.ParentProject.Project == null) return OperationResult.Failed;


            // Group names go into a set, so three selected lines in the same group hide that group
            // only once.
            var selectedGroupNames = window.TempDataManager.SelectedObjects.Objects.OfType<DrawingConnectionLineBase>().ToArray().Select(x => x.ConnectedGroupName).ToHashSet();

            var coll = window.ParentProject.Project.ConnectionInfos;
            foreach (var groupName in selectedGroupNames)
            {
                // Visibility is stored per group on the project, so selecting one line hides every
                // line that shares its group name.
                coll.GetConnectionInfoByConnectionGroupName(groupName).DrawingSetting.IsVisible = false;
            }
            // The selection is cleared only after every group is hidden, and only on this success
            // path.
            window.TempDataManager.SelectedObjects.Clear();

            return OperationResult.Succeeded;
        }
        else
        {
            return OperationResult.Failed;
        }
    }

    /// <summary>
    /// エントリーコマンド判定
    /// </summary>
    /// <param name="window">参照しているウィンドウ</param>
    /// <param name="anal">引数情報</param>
    /// <param name="mgr">操作状態管理クラス</param>
    /// <returns>エントリーコマンド</returns>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var param = anal.Parameters.Count;
        return CommandEntryType.DetailCommand;
    }

    /// <summary>
    /// コマンド名称
    /// </summary>
    /// <returns>コマンド名称</returns>
    public override string ToString() => "平行導線を表示する";

    /// <summary>
    /// コマンドが有効かどうか
    /// </summary>
    /// <param name="window">参照しているウィンドウ</param>
    /// <param name="anal">引数情報</param>
    /// <param name="mgr">操作状態管理クラス</param>
    /// <returns>有効かどうか</returns>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    /// <summary>
    /// プロジェクト階層状態の操作を制限するレベル
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
