/*
 * Flips the current selection vertically by calling the shared RotateMirrorCommands.CreateRotated
 * helper with MirrorRotateType.MirrorVertical. Execute handles the plain text path and accepts
 * only a call with no arguments. ExecuteAtUnitConsideration has nothing to convert, so it sends a
 * call with no arguments to the MirrorSelectedObjectsVertical entry of the window's command table.
 * IsEnable blocks the command during an object move, and IsEntryCatetaker reports MULTI for the
 * form with no arguments.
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

internal sealed class MirrorSelectedObjectsVerticalCommand2 : OperationCommand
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
        // Only the form with no arguments is accepted. Any argument makes the command fail without
        // changing the document.
        if (anal.Parameters.Count == 0) return MirrorSelectedObjectsVertical(window, mgr);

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

                // No coordinates are involved, so no unit conversion happens here. The call goes
                // to the command table entry, and true tells the caller the input was handled.
                window.CommandManager.Commands.MirrorSelectedObjectsVertical.Exucecute();
                return true;
        }

        // Any argument count other than zero is reported as not handled.
        return false;
    }

    public OperationResult MirrorSelectedObjectsVertical(IDataCore doc, DetailCommandModeManager mgr)
    {
        // The shared helper does the vertical flip and picks the objects it applies to; this
        // method only chooses the MirrorVertical variant.
        RotateMirrorCommands.CreateRotated(doc, MirrorRotateType.MirrorVertical);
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
            // Zero arguments is the only form given an entry type; any other count falls through
            // to NONE.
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
        // The summary text comes from the language table through LanguageUtility, so it follows
        // the current display language.
        return LanguageUtility.Translation(Languages.LC046137);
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
        // The command is off while the current detail mode is MOVE_OBJECT, so the flip cannot
        // begin while that mode is active.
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
