/*
 * Rotates the current selection clockwise by calling the shared RotateMirrorCommands.CreateRotated
 * helper with MirrorRotateType.RotateClockwise. Execute handles the plain text path and accepts
 * only a call with no arguments. ExecuteAtUnitConsideration has no coordinates to convert, so it
 * passes a call with no arguments to the RotateSelectedObjectsClockwise entry of the command
 * table. IsEnable disables the command during an object move, and IsEntryCatetaker reports MULTI
 * for the form with no arguments.
 */
using Renrano;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class RotateSelectedObjectsClockwiseCommand : OperationCommand
{
    #region 実行メソッド
    /// <summary>
    /// コマンドを実行します
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the form with no arguments is accepted. Any argument fails the command without
        // touching the selection.
        if (anal.Parameters.Count == 0) return RotateSelectedObjectsClockwise(window, mgr);

        return OperationResult.FAILED;
    }

    /// <summary>
    /// コマンドを実行します(単位考慮)
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:

                // No coordinates are involved, so no unit conversion happens; the call is handed
                // to the command table, and true marks the input as handled.
                window.CommandManager.Commands.RotateSelectedObjectsClockwise.Exucecute();
                return true;
        }

        // Any argument count other than zero is reported as not handled.
        return false;
    }

    public OperationResult RotateSelectedObjectsClockwise(IDataCore doc, DetailCommandModeManager mgr)
    {
        // The shared helper chooses the objects and performs the clockwise turn; this method only
        // selects the RotateClockwise variant.
        RotateMirrorCommands.CreateRotated(doc, MirrorRotateType.RotateClockwise);
        return OperationResult.FAILED;
    }

    /// <summary>
    /// エントリ方法
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Zero arguments is the only form given an entry type; any other count reports NONE.
            case 0: return CommandEntryType.MULTI;
        }

        return CommandEntryType.NONE;
    }
    #endregion

    #region 概要
    /// <summary>
    /// コマンドの概要を取得します
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        // The summary is a translated language table entry rather than a fixed string.
        return LanguageUtility.Translation(Languages.LC046163);
    }

    /// <summary>
    /// コマンドが現在実行可能な状態であるか確認します
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is off while the current detail mode is MOVE_OBJECT, so a rotation cannot
        // start while that mode is active.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT);
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
    #endregion
}
