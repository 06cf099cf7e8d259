/*
 * Handles left-button press commands. It first notes whether the right button is also held and
 * stores the current detail type in the window environment. It then dispatches to the handler
 * registered for that type. The constructor builds a table that maps each DetailCommandHandler's
 * HandledType to its ExecuteDetail method. Execute needs two integer parameters;
 * ExecuteAtUnitConsideration passes them to the window's LeftMouseDown command instead. Presses
 * are never recorded.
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
/// ガーバーのマウスの左ボタンが下ってきたのコマンドのクラス
/// </summary>
internal sealed class LeftMouseDownCommand : OperationCommand
{
    /// <summary>
    /// マウスの左ボタン実行辞書
    /// </summary>
    private Dictionary<GerberDetailCmdExecuteType, Func<IGerberDataCore, int, int, DetailCommandModeManager, OperationResult>> leftMouseDownFuncs;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public LeftMouseDownCommand()
    {
        // The delegate signature matches DetailCommandHandler.ExecuteDetail, so handler methods
        // can be stored directly.
        leftMouseDownFuncs = new Dictionary<GerberDetailCmdExecuteType, Func<IGerberDataCore, int, int, DetailCommandModeManager, OperationResult>>();

        var exuls = new List<DetailCommandHandler>();
        // SelectedObjectDetailHandler is the only handler registered. For every other current
        // type, ProcessMouseDown updates the environment and then returns Error.
        exuls.Add(SelectedObjectDetailHandler.GetInstance());
        exuls.ForEach(handler => LeftMouseDownAssembly(handler));
    }
    public override OperationResult Execute(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        switch (count)
        {
            // Anything other than two parameters that convert to int results in Error.
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y))
                    return ProcessMouseDown(window, x, y, mgr);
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
                    // Returns true after calling the window's LeftMouseDown command. The return
                    // value does not reflect that command's outcome.
                    window.CommandManager.Commands.LeftMouseDown.Exucecute(x, y);
                    return true;
                }
                else
                    return false;
        }
        return false;
    }
    public OperationResult ProcessMouseDown(IGerberDataCore window, int x, int y, DetailCommandModeManager mgr)
    {
        // Control.MouseButtons is read from Windows Forms at the time of this call, not taken from
        // the command parameters.
        int btn = (int)System.Windows.Forms.Control.MouseButtons;
        // The mask is the Right flag of MouseButtons. When it is set, IsMarkeyZoom is raised and
        // IsRightMouseDown is cleared. LeftMouseUpCommand later reads IsMarkeyZoom to decide
        // whether a release zooms or pans.
        if ((btn & 0x00200000) == 0x00200000)
        {
            //右ボタンも押されている場合はつまみズーム
            window.Environment.IsMarkeyZoom = true;
            window.Environment.IsRightMouseDown = false;
        }
        else
        {
            // The flag is reset on every plain left press, so a true value left from an earlier
            // press cannot carry over to the next release.
            window.Environment.IsMarkeyZoom = false;
        }

        // Stored before dispatch, so it keeps the type that was current at the press even if the
        // handler changes the mode.
        window.Environment.OldLeftMouseDownDetailCmdExecuteType = mgr.CurrentType;
        //マウスの左ボタンが押されたイベント処理
        if (leftMouseDownFuncs.ContainsKey(mgr.CurrentType))
        {
            return leftMouseDownFuncs[mgr.CurrentType](window, x, y, mgr);
        }
        return OperationResult.Error;
    }

    /// <summary>
    /// Both branches return Not, so left presses are never recorded.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //記録しない
        switch (anal.Parameters.Count)
        {
            case 2:
                return CommandEntryType.Not;
            default:
                return CommandEntryType.Not;
        }
    }

    public override string ToString()
    {
        return @"LeftMouseDown";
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
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

    private void LeftMouseDownAssembly(DetailCommandHandler handler)
    {
        // Add throws ArgumentException if two handlers report the same HandledType.
        leftMouseDownFuncs.Add(handler.HandledType, handler.ExecuteDetail);
    }
}
