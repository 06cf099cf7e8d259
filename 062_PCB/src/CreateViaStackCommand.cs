/*
 * On a press, clears the navigation net and runs the online DRC. If the DRC passes and temporary
 * via stacks exist, it fixes them inside a multi-entry sheet section and refreshes. GetInstance
 * lazily creates and reuses one shared instance.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using System;

internal sealed class CreateViaStackCommand : PressModeBase
{
    private static CreateViaStackCommand instance;
    private CreateViaStackCommand()
    {
    }
    public static CreateViaStackCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new CreateViaStackCommand();
        }
        return instance;
    }
    public override OperationResult HandleMouseDown(IPCBDataCore dataCore, int x, int y, DetailCommandModeManager modeManager)
    {
        // Clearing comes before the DRC, so the navigation net is cleared even when the click is
        // rejected.
        OptimizeDummyNetCommand.ClearNavigationNet(dataCore);
        bool hasDrcError = new OnlineDRC(dataCore).Check();
        if (hasDrcError)
        {
            dataCore.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Handled;
        }
        // With no temporary via stack IDs, the click returns at once. Nothing is fixed and there
        // is no refresh.
        if (System.Linq.Enumerable.Count(dataCore.TempDataManager.Objects.ViaStackIDs) == 0)
        {
            return OperationResult.Handled;
        }
        // Instance IDs of the temporary data are reset both before and after fixing, so the fix
        // runs on freshly reset IDs and later placements start from reset IDs too.
        ResetInstanceIDCommand.Instance.Execute(dataCore.TempDataManager);
        IDisposable section = dataCore.CreateSection_SheetMultiEntryCommand();
        try
        {
            FixTempObjectsCommand.Instance.Execute(dataCore);
        }
        finally
        {
            if (section != null)
            {
                section.Dispose();
            }
        }
        ResetInstanceIDCommand.Instance.Execute(dataCore.TempDataManager);
        dataCore.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Handled;
    }
    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            return PCBDetailCmdExecuteType.CREATE_VIASTACK;
        }
    }
}
