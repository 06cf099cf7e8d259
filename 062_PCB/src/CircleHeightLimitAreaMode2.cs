/*
 * Singleton mode for the circular height limit area. Its pointer handling comes from
 * ArcVoidCreationModeBase, so moving the pointer sets the circle's radius from the first vertex to
 * the pointer.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed class CircleHeightLimitAreaMode2 : ArcVoidCreationModeBase
{
    public override PCBDetailCmdExecuteType ExecuteType
    {
        get { return PCBDetailCmdExecuteType.CREATE_CIRCLE_HEIGHTLIMITAREA; }
    }

    private static CircleHeightLimitAreaMode2 Instance = null;

    private CircleHeightLimitAreaMode2()
    {

    }

    public static CircleHeightLimitAreaMode2 GetInstance()
    {
        if (Instance == null)
        {
            Instance = new CircleHeightLimitAreaMode2();
        }

        return Instance;
    }


    /// <summary>
    /// Adds no work of its own to the base handling.
    /// </summary>
    public override OperationResult Execute3(IPCBDataCore id, int x, int y, DetailCommandModeManager detailCommandModeManager)
    {
        return base.Execute3(id, x, y, detailCommandModeManager);
    }
}
