/*
 * Places pad stacks on each press when the online DRC check returns false. The first press moves
 * SELECT to SHEET_ENTRY. The screen and logical press points are stored in the environment, and
 * the temp objects are committed inside a sheet multi-entry section, with instance IDs reset
 * before and after. A true DRC result only refreshes.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

#nullable disable
namespace Renrano.Command.PCB;

internal sealed class CreatePadStackCommandMode : PressModeBase
{
    private static CreatePadStackCommandMode instance;

    private CreatePadStackCommandMode()
    {
    }

    public static CreatePadStackCommandMode GetInstance()
    {
        if (CreatePadStackCommandMode.instance == null)
            CreatePadStackCommandMode.instance = new CreatePadStackCommandMode();
        return CreatePadStackCommandMode.instance;
    }

    public override OperationResult HandleMouseDown(
      IPCBDataCore p,
      int x,
      int y,
      DetailCommandModeManager ab)
    {
        if (!new Renrano.Command.PCB.DetailCommand.DRC2.OnlineDRC(p).Check())
        {
            if (p.Environment.CreatingMode == Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.SELECT)
                p.Environment.CreatingMode = Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.SHEET_ENTRY;
            p.Environment.LeftMouseDownPoint = new System.Drawing.Point(x, y);
            p.Environment.LeftMouseDownDuPoint = p.GetOldPoint();
            ResetInstanceIDCommand.Instance.Execute(p.TempDataManager);
            using (p.CreateSection_SheetMultiEntryCommand())
                FixTempObjectsCommand.Instance.Execute(p);
            // This second reset acts on whatever the temp data manager holds once the commit
            // section has been disposed.
            ResetInstanceIDCommand.Instance.Execute(p.TempDataManager);
            p.CommandManager.Commands.Refresh.Exucecute();
        }
        else
        {
            CommandResponse commandResponse = p.CommandManager.Commands.Refresh.Exucecute();
        }
        return OperationResult.SUCCESS;
    }

    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.CREATE_PADSTACK;
}
