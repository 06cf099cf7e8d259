/*
 * Handles a middle-button press by opening the parent window's context menu at the current screen
 * cursor position. Execute acts only when the command has no parameters.
 * ExecuteAtUnitConsideration sends the parameterless form through the registered MiddleMouseDown
 * command, so both routes end in ShowPopupAtCursor. The command is enabled only while the current
 * mode's DetailCmdExecuteType.EqualsAny() returns false.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Windows.Forms;

/// <summary>
/// 中ボタン押下時のコマンドです。MiddleMouseDown
/// </summary>
internal sealed class MiddleMouseDownCommand : OperationCommand
{
    /// <summary>
    /// コマンドを実行します。
    /// </summary>
    /// <param name="window">LayoutManager</param>
    /// <param name="anal">アナライザ</param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter count other than zero is a no-op that still reports success, so callers
        // never see a failure from this command.
        if (anal.Parameters.Count == 0)
        {
            return ShowPopupAtCursor(window, mgr);
        }
        else
        {
            return OperationResult.Success;
        }
    }

    /// <summary>
    /// Returns true after dispatching the parameterless MiddleMouseDown command through the command
    /// manager. Any other parameter count returns false, so the caller can treat the input as not
    /// handled here.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.MiddleMouseDown.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// カーソル位置にコンテキストメニューを表示する
    /// </summary>
    /// <param name="data"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult ShowPopupAtCursor(IPCBDataCore data, DetailCommandModeManager mgr)
    {
        // Cursor.Position is in screen pixels. Its X and Y are copied into a WPF Point component
        // by component, with no client-area or DPI translation.
        var pos = Cursor.Position;

        // コンテキストメニュー表示
        data.ParentWindow.ShowPopup(new System.Windows.Point(pos.X, pos.Y), true);

        return OperationResult.Success;
    }

    /// <summary>
    /// エントリーするかどうか
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Returns UnEntry whatever the input is, unlike the mirror commands, which return
        // AddOnlyNoCatetaker or WithCatetaker for their accepted forms.
        return CommandEntryType.UnEntry;
    }

    public override string ToString()
        => StringTable.GetString(60954);

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
        => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
