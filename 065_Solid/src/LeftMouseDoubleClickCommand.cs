/*
 * Sends a left-button double-click, given as two integer arguments, to one of several handlers
 * chosen by the window's current command mode. The constructor fills a table that maps each
 * handler's CommandType to its Execute method. Execute checks the argument count, converts both
 * arguments with ParameterConverter and passes them to Dispatch, which looks up
 * window.CommandManager.CurrentType in that table. ExecuteAtUnitConsideration parses the arguments
 * the same way but sends the coordinates to the command manager's LeftMouseDoubleClick entry
 * instead of dispatching here.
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

internal sealed class LeftMouseDoubleClickCommand : OperationCommand
{
    /// <summary>
    /// Maps a command mode to the handler that runs for it. It is filled once in the constructor
    /// and only read after that, so a mode with no entry makes Dispatch return Failure.
    /// </summary>
    private readonly Dictionary<SolidDetailCmdExecuteType, System.Func<ISolidDataCore, int, int, OperationResult>> _exeActions;

    public LeftMouseDoubleClickCommand()
    {
        _exeActions = new Dictionary<SolidDetailCmdExecuteType, System.Func<ISolidDataCore, int, int, OperationResult>>();

        // Dictionary.Add throws ArgumentException on a repeated key, so construction fails if two
        // of these commands report the same CommandType. The order of the list changes nothing
        // else.
        new CommandBase[]
        {
            NetHighLightOffCommand.GetInstance(),
            SelectModelCommand.GetInstance(),
            SelectObjectCommand.GetInstance()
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
                // If ConvertArgs reports false, nothing is dispatched and Failure is returned.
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
                // The coordinates go to the command manager's LeftMouseDoubleClick entry, not to
                // Dispatch, and its outcome is not checked. A true result only means the arguments
                // parsed.
                window.CommandManager.Commands.LeftMouseDoubleClick.Exucecute(x, y);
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
        // CurrentType is read at call time, so the same click runs a different handler after the
        // mode changes. mgr is not passed on. Example: if CurrentType equals SelectModelCommand's
        // CommandType, that command's Execute runs with (window, x, y).
        if (_exeActions.ContainsKey(window.CommandManager.CurrentType))
            return _exeActions[window.CommandManager.CurrentType](window, x, y);
        else
            return OperationResult.Failure;
    }
    #endregion

    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the argument count is checked here. Arguments that later fail to convert still
        // count as an entry.
        if (anal.Parameters.Count == 2) return CommandEntryType.Entry;
        else return CommandEntryType.None;
    }

    #region 表示内容
    public override string ToString()
    {
        return TextResources.Lookup(32557);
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

    private void Add(CommandBase command)
    {
        _exeActions.Add(command.CommandType, command.Execute);
    }
}
