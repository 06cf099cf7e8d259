/*
 * Handles a middle-button release by closing the parent window's popup. A parameterless Execute
 * calls HidePopup. ExecuteAtUnitConsideration re-dispatches through the registered MiddleMouseUp
 * command, so both routes reach the same method. The enable check and role limit match the press
 * command.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// 中ボタン解放時のコマンドです。MiddleMouseUp
/// </summary>
internal sealed class MiddleMouseUpCommand : OperationCommand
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
        // Calls with parameters do nothing and still return success.
        if (anal.Parameters.Count == 0)
        {
            return HidePopup(window, mgr);
        }
        else
        {
            return OperationResult.Success;
        }
    }

    /// <summary>
    /// Returns true only after dispatching the parameterless MiddleMouseUp command. Any other
    /// parameter count returns false so the input is treated as not handled.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.MiddleMouseUp.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// コンテキストメニューを閉じる
    /// </summary>
    /// <param name="data"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult HidePopup(IPCBDataCore data, DetailCommandModeManager mgr)
    {
        // Closes the popup without checking whether one is open, and always reports success.
        data.ParentWindow.HidePopup();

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
        // The release is never an entry, whatever the parameters are.
        return CommandEntryType.UnEntry;
    }

    public override string ToString()
        => StringTable.GetString(60938);

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
        => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
