/*
 * Singleton mode for the rectangular height limit area. Its pointer handling comes from
 * CirclePreviewModeBase, which draws a preview outline from the first click point to the pointer.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed class RectangleHeightLimitAreaMode2 : CirclePreviewModeBase
{
    public override PCBDetailCmdExecuteType ExecuteType
    {
        get { return PCBDetailCmdExecuteType.CREATE_RECTANGLE_HEIGHTLIMITAREA; }
    }

    private static RectangleHeightLimitAreaMode2 Instance = null;

    private RectangleHeightLimitAreaMode2()
    {

    }

    public static RectangleHeightLimitAreaMode2 GetInstance()
    {
        if (Instance == null)
        {
            Instance = new RectangleHeightLimitAreaMode2();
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
