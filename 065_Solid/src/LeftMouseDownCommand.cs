/*
 * Sends a left-button press, given as two integer arguments, to one of three selection handlers
 * chosen by the window's current command mode. The constructor registers each
 * ILeftMouseDownCommandSelection under its Type. Execute validates and converts the arguments and
 * then calls Dispatch, which picks the handler for window.CommandManager.CurrentType.
 * ExecuteAtUnitConsideration does the same parsing but sends the coordinates to the command
 * manager's LeftMouseDown entry.
 */
using Renrano.Command.Solid.CommandMode;
using Renrano.Command.Solid.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using System.Collections.Generic;
using System.Linq;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

internal sealed class LeftMouseDownCommand : OperationCommand
{
    /// <summary>
    /// Maps a selection Type to that selection's Execute delegate. Dispatch only reads it, so any
    /// mode not registered by the constructor returns Failure.
    /// </summary>
    private readonly Dictionary<SolidDetailCmdExecuteType, System.Func<ISolidDataCore, int, int, OperationResult>> _exeActions;

    public LeftMouseDownCommand()
    {
        _exeActions = new Dictionary<SolidDetailCmdExecuteType, System.Func<ISolidDataCore, int, int, OperationResult>>();

        // Each selection is added through Add. If two selections report the same Type,
        // Dictionary.Add throws and the constructor fails.
        new ILeftMouseDownCommandSelection[]
        {
            Lib1LeftMouseDownCommandSelection.GetInstance(),
            Lib2LeftMouseDownCommandSelection.GetInstance(),
            Lib3LeftMouseDownCommandSelection.GetInstance()
        }.ToList().ForEach(l => Add(l));
    }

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
        switch (anal.Parameters.Count)
        {
            case 2:
                // Conversion of the two parameters must succeed before anything is dispatched.
                // Otherwise the result is Failure.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y))
                    return OperationResult.Failure;
                else
                    return Dispatch(window, x, y, mgr);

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
                // The press is forwarded to the command manager's LeftMouseDown entry. Its result
                // is ignored, so true here only confirms the count and the conversion.
                window.CommandManager.Commands.LeftMouseDown.Exucecute(x, y);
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
    public OperationResult Dispatch(ISolidDataCore window, int x, int y, DetailCommandModeManager mgr)
    {
        // The handler is chosen by the mode that is current at the moment of the press. Example:
        // with Lib2's Type current, Lib2LeftMouseDownCommandSelection.Execute gets (window, x, y)
        // and its result is returned unchanged.
        if (_exeActions.ContainsKey(window.CommandManager.CurrentType))
            return _exeActions[window.CommandManager.CurrentType](window, x, y);
        else
            return OperationResult.Failure;
    }
    #endregion

    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the number of parameters is checked here. Their values are not.
        if (anal.Parameters.Count == 2) return CommandEntryType.Entry;
        else return CommandEntryType.None;
    }

    #region 表示内容
    public override string ToString()
    {
        return TextResources.Lookup(32518);
    }

    /// <summary>
    /// 実行可能かどうか
    /// </summary>
    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }
    #endregion

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

    private void Add(ILeftMouseDownCommandSelection selection)
    {
        // The selection's Execute method group is bound to the delegate, so later calls go
        // straight to that selection instance.
        _exeActions.Add(selection.Type, selection.Execute);
    }
}
