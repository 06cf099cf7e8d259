/*
 * Handles a mouse-press command that takes three integer arguments. Execute checks that there are
 * exactly three parameters, converts them with the three-output ConvertArgs overload and returns
 * the result of HandleMouseDown. ExecuteAtUnitConsideration parses the arguments the same way and
 * passes all three values to the command manager's MouseDown entry.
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

internal sealed class MouseDownCommand : OperationCommand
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
        // Exactly three parameters are required. Two or four parameters fail like any other count.
        switch (anal.Parameters.Count)
        {
            case 3:
                // All three outputs come from a single ConvertArgs call. If it reports false,
                // nothing further runs and the result is Failure.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y, out int z))
                    return OperationResult.Failure;
                else
                    return HandleMouseDown(window, x, y, z, mgr);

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
            case 3:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y, out int z))
                    return false;
                // All three values go to the command manager's MouseDown entry in the same order
                // they were parsed. Its outcome is not checked, so true means only that parsing
                // succeeded.
                window.CommandManager.Commands.MouseDown.Exucecute(x, y, z);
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
    /// <param name="z">Z座標</param>
    /// <param name="mgr">詳細コマンド管理クラス</param>
    /// <returns>終了コード</returns>
    public OperationResult HandleMouseDown(ISolidDataCore window, int x, int y, int z, DetailCommandModeManager mgr)
    {
        return OperationResult.Failure;
    }
    #endregion

    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The entry test matches the count that Execute accepts. Values that fail conversion still
        // count as an entry.
        if (anal.Parameters.Count == 3) return CommandEntryType.Entry;
        else return CommandEntryType.None;
    }

    #region 表示内容
    public override string ToString()
    {
        return TextResources.Lookup(32451);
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
