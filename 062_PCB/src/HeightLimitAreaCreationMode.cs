/*
 * Singleton mode for a height limit area drawn vertex by vertex. Its pointer handling comes from
 * VoidCreationModeBase, which adds the pointer position as a new tail vertex and redraws.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed class HeightLimitAreaCreationMode : VoidCreationModeBase
{
    public override PCBDetailCmdExecuteType ExecuteType
    {
        get { return PCBDetailCmdExecuteType.CREATE_HEIGHTLIMITAREA; }
    }

    private static HeightLimitAreaCreationMode Instance = null;

    private HeightLimitAreaCreationMode()
    {

    }

    public static HeightLimitAreaCreationMode GetInstance()
    {
        if (Instance == null)
        {
            Instance = new HeightLimitAreaCreationMode();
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
