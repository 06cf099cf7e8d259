/*
 * Passes a path to the project-level LinkElefab command. Execute accepts exactly one parameter
 * that ParameterConverter reads as a string, and hands it to ExecuteLinkElefab, which runs the
 * command on the window's parent project. ExecuteAtUnitConsideration converts the same single
 * parameter but reissues the command through the window's command manager. LimitLevel is
 * ViewerLimit.
 */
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
using Renrano.Data.Interface;
using Renrano.Utility.Builder;
using Renrano.Utility.Converter;

/// <summary>
/// プロジェクト単位コマンド「エレファブ連携コマンド」
/// </summary>
class LinkElefabCommand : OperationCommand
{
    /// <summary>
    /// コマンド実行
    /// </summary>
    /// <param name="window">参照しているウィンドウ</param>
    /// <param name="anal">引数情報</param>
    /// <param name="mgr">操作状態管理クラス</param>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any count other than one fails before conversion is attempted.
        if (anal.Parameters.Count == 1)
        {
            //引数情報の読み込みに成功した場合
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path))
            {
                // Reached only after a successful conversion; an unreadable parameter also ends at
                // the Failed below.
                return ExecuteLinkElefab(window, path, mgr);
            }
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
            // The single-parameter form is the only one linked; a failed conversion breaks out to
            // return false, as every other count does.
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path))
                {
                    // The converted path goes to the window-level command of the same name.
                    window.CommandManager.Commands.LinkElefab.Exucecute(path); //リンクコマンドを必要とする場合
                    return true;
                }
                break;
        }
        return false;
    }

    /// <summary>
    /// エレファブ連携を実行
    /// </summary>
    /// <param name="window">参照しているウィンドウ</param>
    /// <param name="path">参照するパス</param>
    /// <param name="mgr">操作状態管理クラス</param>
    /// <returns>実行結果</returns>
    public OperationResult ExecuteLinkElefab(IDataCore window, string path, DetailCommandModeManager mgr)
    {
        // The linking itself is done by the parent project's LinkElefab command, which is given
        // the path exactly as converted.
        window.ParentProject.Commands.LinkElefab.Exucecute(path);
        return OperationResult.Failed;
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
        // The count is read, but every count returns DetailCommand.
        var param = anal.Parameters.Count;
        return CommandEntryType.DetailCommand;
    }

    /// <summary>
    /// コマンド名称
    /// </summary>
    /// <returns>コマンド名称</returns>
    public override string ToString() => "エレファブ連携コマンド";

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
