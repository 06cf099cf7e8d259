/*
 * Handles a middle-button drag given as two integer arguments. Execute checks that there are
 * exactly two parameters, converts them with ParameterConverter and returns the result of
 * HandleMiddleMouseMove. ExecuteAtUnitConsideration parses the arguments the same way and sends
 * the coordinates to the command manager's MiddleMouseMove entry. The constructor also registers
 * three IMiddleMouseMoveCommandSelection handlers by their Type, in the same way as the
 * left-button commands.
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

internal sealed class MiddleMouseMoveCommand : OperationCommand
{
    /// <summary>
    /// Maps a selection Type to its Execute delegate. It is filled once in the constructor.
    /// </summary>
    private readonly Dictionary<SolidDetailCmdExecuteType, System.Func<ISolidDataCore, int, int, OperationResult>> _exeActions;

    public MiddleMouseMoveCommand()
    {
        _exeActions = new Dictionary<SolidDetailCmdExecuteType, System.Func<ISolidDataCore, int, int, OperationResult>>();

        // Each selection goes in through Add. A repeated Type makes Dictionary.Add throw, and
        // construction fails.
        new IMiddleMouseMoveCommandSelection[]
        {
            Lib1MiddleMouseMoveCommandSelection.GetInstance(),
            Lib2MiddleMouseMoveCommandSelection.GetInstance(),
            Lib3MiddleMouseMoveCommandSelection.GetInstance()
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
                // If conversion fails, the handler is never reached and Failure is returned.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y))
                    return OperationResult.Failure;
                else
                    return HandleMiddleMouseMove(window, x, y, mgr);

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
                // The command manager's MiddleMouseMove entry receives the coordinates. Its
                // outcome is not checked, so true only means the two arguments parsed.
                window.CommandManager.Commands.MiddleMouseMove.Exucecute(x, y);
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
    public OperationResult HandleMiddleMouseMove(ISolidDataCore window, int x, int y, DetailCommandModeManager mgr)
    {
        return OperationResult.Failure;
    }
    #endregion

    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The parameter count alone decides the entry. Values that fail conversion still give
        // Entry.
        if (anal.Parameters.Count == 2) return CommandEntryType.Entry;
        else return CommandEntryType.None;
    }

    #region 表示内容
    public override string ToString()
    {
        return TextResources.Lookup(32482);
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

    private void Add(IMiddleMouseMoveCommandSelection selection)
    {
        _exeActions.Add(selection.Type, selection.Execute);
    }
}
