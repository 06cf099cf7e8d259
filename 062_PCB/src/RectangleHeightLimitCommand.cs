/*
 * Switches the board editor into the mode for drawing a rectangular height-limit area. The command
 * takes no parameters. It sets the detail command mode, refreshes the view and returns. The later
 * work is left to that mode.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

sealed class RectangleHeightLimitCommand : OperationCommand
{
    public override OperationResult Execute(
      IPCBDataCore window,
      CommandAnalyzer anal,
      DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return this.EnterRectangleHeightLimitMode(window, mgr);
        }
        return OperationResult.Cancel;
    }

    public override bool ExecuteAtUnitConsideration(
      IPCBDataCore window,
      CommandAnalyzer anal,
      DetailCommandModeManager mgr)
    {
        // Passes the call on to RectangleHeightLimitArea on the command manager. Returns false
        // when any parameters are given.
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.RectangleHeightLimitArea.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// RectangleHeightLimitArea 実行
    /// </summary>
    /// <param name="p_DataObjectAssignment">PCB基板データオブジェクト</param>
    /// <param name="p_CommandModeManagerPCB">PCBコマンドモードマネージャ</param>
    public OperationResult EnterRectangleHeightLimitMode(IPCBDataCore p_DataObjectAssignment, DetailCommandModeManager p_CommandModeManagerPCB)
    {
        // Sets the detail mode to CREATE_RECTANGLE_HEIGHTLIMITAREA before the refresh, so the
        // redrawn view belongs to the new mode.
        p_CommandModeManagerPCB.SetCommandMode(Renrano.Type.PCBDetailCmdExecuteType.CREATE_RECTANGLE_HEIGHTLIMITAREA);
        p_DataObjectAssignment.CommandManager.Commands.Refresh.Exucecute();
        // Cancel is returned even though the mode change stays in effect.
        return OperationResult.Cancel;
    }

    public override CommandEntryType IsEntryCatetaker(
      IPCBDataCore window,
      CommandAnalyzer anal,
      DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.No;
            default:
                return CommandEntryType.No;
        }
    }

    /// <summary>
    /// Convert
    /// </summary>
    public override string ToString()
    {
        return StringTable.GetString(61478);
    }

    /// <summary>
    /// Acticeかどうか
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while EqualsAny on the current mode's execute type returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
