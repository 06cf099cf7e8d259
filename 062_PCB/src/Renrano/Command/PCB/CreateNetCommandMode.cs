/*
 * Collects target objects for a new net. Each press adds the ID of the navigation object under the
 * cursor to the environment's selected net targets, skipping IDs already there. The first
 * collected target moves the creating mode from SELECT to ROUTE_ENTRY. No refresh is issued.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using System.Linq;

#nullable disable
namespace Renrano.Command.PCB;

internal sealed class CreateNetCommandMode : PressModeBase
{
    private static CreateNetCommandMode instance;

    private CreateNetCommandMode()
    {
    }

    public static CreateNetCommandMode GetInstance()
    {
        if (CreateNetCommandMode.instance == null)
            CreateNetCommandMode.instance = new CreateNetCommandMode();
        return CreateNetCommandMode.instance;
    }

    public override OperationResult HandleMouseDown(
      IPCBDataCore p,
      int x,
      int y,
      DetailCommandModeManager ab)
    {
        NavigationObject navigationProperty = GetNavigationPropertyCommand.Instance.Execute(p);
        // A press over nothing leaves both the ID list and the mode unchanged.
        if (navigationProperty == null)
            return OperationResult.SUCCESS;
        if (!p.Environment.SelectNetTargetObjectIDs.Contains(navigationProperty.TargetID))
            p.Environment.SelectNetTargetObjectIDs.Add(navigationProperty.TargetID);
        // Other creating modes are left as they are.
        if (p.Environment.CreatingMode == Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.SELECT)
            p.Environment.CreatingMode = Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.ROUTE_ENTRY;
        return OperationResult.SUCCESS;
    }

    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.CREATE_NET;
}
