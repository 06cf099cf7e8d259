/*
 * Defines the move operation command, which accepts only a call with no parameters. Execute passes
 * that call to ProcessMove and rejects any other call with Error. ExecuteAtUnitConsideration
 * passes it to the window's Move command instead. The command is never recorded, and its display
 * text comes from StringTable.
 */
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Command.Gerber.CommandMode;
using Renrano.Command.Gerber.Operation;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

/// <summary>
/// ガーバーの移動のコマンドのクラス
/// </summary>
internal sealed class MoveCommand : OperationCommand
{
    public override OperationResult Execute(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Zero parameters is the only accepted form, and any other count returns Error.
        switch (anal.Parameters.Count)
        {
            case 0:
                return ProcessMove(window, mgr);
            default:
                return OperationResult.Error;
        }
    }

    public override bool ExecuteAtUnitConsideration(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Returns true once the window's Move command has been called, without checking
                // that call's outcome.
                window.CommandManager.Commands.Move.Exucecute();
                return true;
        }
        return false;
    }

    public OperationResult ProcessMove(IGerberDataCore window, DetailCommandModeManager mgr)
    {
        return OperationResult.Error;
    }

    public override CommandEntryType IsEntryCatetaker(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //記録しない
        switch (anal.Parameters.Count)
        {
            // Having only a default branch means every call maps to Not.
            default:
                return CommandEntryType.Not;
        }
    }

    public override string ToString()
    {
        // Unlike the mouse commands, the display text is looked up in StringTable by index rather
        // than written as a literal.
        return StringTable.Lookup(38515);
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
        // Enabled only when EqualsAny on the current detail type reports false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
