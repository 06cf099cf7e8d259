/*
 * Handles the line command only in its bare, argument-free form. Execute switches the mode manager
 * to CREATE_LINE and refreshes, while ExecuteAtUnitConsideration runs the window's Line command.
 * Any parameters make both fail.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Type;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Command;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Identifier;
using Renrano.Utility.Const;
using Renrano.Data.Memento;

sealed class LineCommand2 : Renrano.Command.PCB.Operation.OperationCommand
{
    
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter count other than zero, for example one, falls through to Fail without
        // entering line mode.
        if(anal.Parameters.Count == 0) return this.EnterLineMode(window, mgr);
        return OperationResult.Fail;    
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var argCount = anal.Parameters.Count;
        switch (argCount)
        {
            case 0:
                window.CommandManager.Commands.Line.Exucecute();
                return true;                
            default:return false;
        }
    }

    /// <summary>
    /// Sets CREATE_LINE, executes Refresh after the mode change, and returns OperationResult.Fail.
    /// </summary>
    public OperationResult EnterLineMode(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_LINE);
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Fail;
    }
    /// <summary>
    /// Only the zero-argument form is reported as an EXE entry. With parameters it returns NONE.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if(anal.Parameters.Count == 0) return CommandEntryType.EXE;
        return CommandEntryType.NONE;
    }

    
    public override string ToString()
    {
        return "@L";
    }

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[] { }); 
	}
    
        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
