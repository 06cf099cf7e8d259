/*
 * Handles the command for a middle-button press. A call with no parameters either runs this
 * command's own processing through Execute or is passed on to the window's MiddleMouseDown command
 * through ExecuteAtUnitConsideration. A middle press is never recorded. The command is enabled
 * only when EqualsAny on the current mode's detail command type reports false.
 */
using System.Linq;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Command.Gerber.CommandMode;
using Renrano.Command.Gerber.Operation;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

/// <summary>
/// ガーバーのマウスの中ボタンが下ってきたのコマンドのクラス
/// </summary>
internal sealed class MiddleMouseDownCommand : OperationCommand
{
    public override OperationResult Execute(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only a call with no parameters is accepted. Any other parameter count returns Error
        // before any processing runs.
        switch (anal.Parameters.Count)
        {
            case 0:
                return ProcessMiddleMouseDown(window, mgr);
            default:
                return OperationResult.Error;
        }

    }
    /// <summary>
    /// Calls the window's command set instead of ProcessMiddleMouseDown. The bool only tells
    /// whether the parameter count matched, because the forwarded call's outcome is not checked.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.MiddleMouseDown.Exucecute();
                return true;
        }
        return false;
    }
    public OperationResult ProcessMiddleMouseDown(IGerberDataCore window, DetailCommandModeManager mgr)
    {
        return OperationResult.Error;
    }

    /// <summary>
    /// The switch has only a default branch, so every parameter count maps to Not.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //記録しない
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.Not;
        }
    }

    public override string ToString()
    {
        // Returns fixed literal text instead of a StringTable entry.
        return @"MiddleMouseDown";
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
        // Enabled only when EqualsAny on the current mode's DetailCmdExecuteType returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

}
