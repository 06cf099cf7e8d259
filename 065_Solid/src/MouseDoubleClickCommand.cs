/*
 * Handles a double-click given as two integer arguments, without the per-mode handler table that
 * the left-button commands use. Execute validates the count, converts the arguments and returns
 * the result of HandleMouseDoubleClick. ExecuteAtUnitConsideration parses the arguments the same
 * way and sends the coordinates to the command manager's MouseDoubleClick entry.
 */
using Renrano.Command.Solid.CommandMode;
using Renrano.Command.Solid.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

internal sealed class MouseDoubleClickCommand : OperationCommand
{
    #region OperationCommandオーバーライド

    /// <summary>
    /// コマンドの実行
    /// </summary>
    /// <param name="window">描画シーンを持つウィンドウ</param>
    /// <param name="anal">コマンドアナライザ</param>
    /// <param name="mgr">コマンド処理クラス</param>
    /// <returns>終了コード</returns>
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any count other than two, including zero, falls to the default branch and fails.
        switch (anal.Parameters.Count)
        {
            case 2:
                // If ConvertArgs reports false, the handler is skipped and Failure is returned.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y))
                    return OperationResult.Failure;
                else
                    return HandleMouseDoubleClick(window, x, y, mgr);

            // 誤入力
            default:
                return OperationResult.Failure;
        }
    }

    /// <summary>
    /// 単位変更時の実行
    /// </summary>
    /// <param name="window">描画シーンを持つウィンドウ</param>
    /// <param name="anal">コマンドアナライザ</param>
    /// <param name="mgr">コマンド処理クラス</param>
    /// <returns>実行に成功するとtrue</returns>
    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y))
                    return false;
                // The coordinates go to the command manager's MouseDoubleClick entry. Its result
                // is ignored, so true only confirms that the arguments parsed.
                window.CommandManager.Commands.MouseDoubleClick.Exucecute(x, y);
                return true;

            // 誤入力
            default:
                return false;
        }
    }
    /// <summary>
    /// 関数実行部実体
    /// </summary>
    /// <param name="window">コントロールウィンドウ</param>
    /// <param name="x">X座標</param>
    /// <param name="y">Y座標</param>
    /// <param name="mgr">詳細コマンド管理クラス</param>
    /// <returns>終了コード</returns>
    public OperationResult HandleMouseDoubleClick(ISolidDataCore window, int x, int y, DetailCommandModeManager mgr)
    {
        return OperationResult.Failure;
    }
    #endregion

    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the number of parameters is checked here, not their values.
        if (anal.Parameters.Count == 2) return CommandEntryType.Entry;
        else return CommandEntryType.None;
    }

    #region 表示内容
    public override string ToString()
    {
        return TextResources.Lookup(32498);
    }

    /// <summary>
    /// 実行可能かどうか
    /// </summary>
    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }
    #endregion

    /// <summary>
    /// This command declares the ViewerLimit level.
    /// </summary>
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
