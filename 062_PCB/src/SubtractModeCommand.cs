using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

#region Command

/// <summary>
/// PCB Data Subtract Command
/// </summary>
internal sealed class SubtractModeCommand : OperationCommand
{
    #region Implementation of OperationCommand

    ///<summary>
    /// Execute Method
    ///</summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the parameterless form switches the mode; any parameter returns NG with no change.
        if (anal.Parameters.Count == 0)
            return ActivateSubtractMode(window, mgr);
        return OperationResult.NG;
    }

    ///<summary>
    /// Execute Method at Unit Considering it.<br/>
    /// Return value is wheter it executed or not.
    ///</summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Subtract.Exucecute();
                return true;
            default:
                return false;
        }
    }

    #region Inner Method


    /// <summary>
    /// Set Subtract Mode
    /// </summary>
    public OperationResult ActivateSubtractMode(IPCBDataCore window, DetailCommandModeManager manager)
    {
        var mode = manager.CurrentType;

        // The mode is only set when it differs, so running the command again in subtract mode does
        // not reset it.
        if (mode != PCBDetailCmdExecuteType.SUBTRACT)
        {
            manager.SetCommandMode(PCBDetailCmdExecuteType.SUBTRACT);
        }

        // The view is refreshed even when the mode was already subtract, and the result is always
        // NG.
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.NG;
    }

    #endregion

    #endregion

    #region Overrides of AbstractCommand

    /// <summary>
    /// ToString
    /// </summary>
    public override string ToString()
    {
        return StringTable.GetString(50235);
    }

    /// <summary>
    /// Wheter it can Execute Command or not
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) 
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel 
        => ApplicationRole.LimitStateType.ViewerLimit;

    /// <summary>
    /// Wheter it can catch Memento or not
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Both branches return None, so switching into subtract mode never records an undo entry.
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.None;
            default:
                return CommandEntryType.None;
        }
    }

    #endregion
}

#endregion
