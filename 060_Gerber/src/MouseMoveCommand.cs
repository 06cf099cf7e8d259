/*
 * Sends a mouse-move command to a drag handler chosen by the manager's current detail command
 * type. The constructor builds a table that maps each drag mode's DetailCmdType to that mode's
 * Execute method. Execute parses two or three parameters into x, y and, with three, a bool, then
 * looks up the handler for mgr.CurrentType; when no handler is registered the result is Error.
 * ExecuteAtUnitConsideration passes the parsed values to the window's MouseMove command instead.
 * Moves are never recorded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Command.Gerber.CommandMode;
using Renrano.Command.Gerber.Operation;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

/// <summary>
/// ガーバーのマウスの移動のコマンドのクラス
/// </summary>
internal sealed class MouseMoveCommand : OperationCommand
{
    /// <summary>
    /// マウス移動の実行辞書
    /// </summary>
    private Dictionary<GerberDetailCmdExecuteType, Func<IGerberDataCore, int, int, DetailCommandModeManager, OperationResult>> mouseMoveFuncs;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public MouseMoveCommand()
    {
        // The value delegates take window, x, y and manager, so a drag mode's Execute method can
        // be stored in the table directly.
        mouseMoveFuncs = new Dictionary<GerberDetailCmdExecuteType, Func<IGerberDataCore, int, int, DetailCommandModeManager, OperationResult>>();

        var modes = new List<DragModeBase>();
        // SelectedObjectDragMode is the only mode registered, so every other current type ends in
        // Error in both Process methods.
        modes.Add(SelectedObjectDragMode.GetInstance());
        modes.ForEach(mode => AddDragMode(mode));
    }

    public override OperationResult Execute(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Two parameters are converted to x and y. If conversion fails, the command returns
            // Error and the handler table is never consulted.
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y))
                    return ProcessMouseMove(window, x, y, mgr);
                else
                    return OperationResult.Error;
            case 3:
                // Three parameters add a bool after the coordinates. x and y reuse the variables
                // declared in the two-parameter case, because both cases share one switch scope.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out x, out y, out bool isOldPoint))
                    return ProcessMouseMoveWithFlag(window, x, y, isOldPoint, mgr);
                else
                    return OperationResult.Error;
            default:
                return OperationResult.Error;
        }
    }

    public override bool ExecuteAtUnitConsideration(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y))
                {
                    // With two values the window's MouseMove is called as (x, y). With three
                    // values the converted flag is passed as a third argument.
                    window.CommandManager.Commands.MouseMove.Exucecute(x, y);
                    return true;
                }
                else
                    return false;
            case 3:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out x, out y, out bool isOldPoint))
                {
                    window.CommandManager.Commands.MouseMove.Exucecute(x, y, isOldPoint);
                    return true;
                }
                else
                    return false;
        }
        return false;
    }

    public OperationResult ProcessMouseMove(IGerberDataCore window, int x, int y, DetailCommandModeManager mgr)
    {
        // ContainsKey guards the indexer, which would throw KeyNotFoundException for a current
        // type with no registered drag mode.
        if (mouseMoveFuncs.ContainsKey(mgr.CurrentType))
        {
            return mouseMoveFuncs[mgr.CurrentType](window, x, y, mgr);
        }
        return OperationResult.Error;
    }

    public OperationResult ProcessMouseMoveWithFlag(IGerberDataCore window, int x, int y, bool isOldPoint, DetailCommandModeManager mgr)
    {
        if (mouseMoveFuncs.ContainsKey(mgr.CurrentType))
        {
            return mouseMoveFuncs[mgr.CurrentType](window, x, y, mgr);
        }
        return OperationResult.Error;
    }

    /// <summary>
    /// All three branches return Not, so no mouse move is recorded, whatever its parameter count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //記録しない
        switch (anal.Parameters.Count)
        {
            case 2:
                return CommandEntryType.Not;
            case 3:
                return CommandEntryType.Not;
            default:
                return CommandEntryType.Not;
        }
    }

    public override string ToString()
    {
        return @"MouseMove";
    }

    /// <summary>
    /// 活性状態の確認
    /// </summary>
    /// <param name="window">ウィンドウ</param>
    /// <param name="anal">解析データ</param>
    /// <param name="mgr">ディテイルワーク</param>
    /// <returns>活性状態</returns>
    public override bool IsEnable(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only when EqualsAny on the current mode's detail command type returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

    private void AddDragMode(DragModeBase mode)
    {
        // Dictionary.Add throws ArgumentException if two modes report the same DetailCmdType, so
        // each type can map to only one drag mode.
        mouseMoveFuncs.Add(mode.DetailCmdType, mode.Execute);
    }
}
