/*
 * During net selection, builds the net navigation for the pointer, scrolls the view, and repaints
 * only the region the navigation reports as changed. It returns None, not Ok.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed class ChooseNetCommandMode : DetailCommandBase
{
    public override PCBDetailCmdExecuteType ExecuteType
    {
        get { return PCBDetailCmdExecuteType.CHOOSE_NET; }
    }

    private static ChooseNetCommandMode Instance = null;

    private ChooseNetCommandMode()
    {

    }

    public static ChooseNetCommandMode GetInstance()
    {
        if (Instance == null)
        {
            Instance = new ChooseNetCommandMode();
        }

        return Instance;
    }



    public override OperationResult Execute3(IPCBDataCore id, int x, int y, DetailCommandModeManager detailCommandModeManager)
    {
        // The navigation is built before the scroll and uses the same pixel coordinates. A null
        // area means nothing is repainted here.
        RectangleL? limitArea = CreateChooseNetNavigaterCommand.Instance.Execute(id, x, y);

        MoveScreenCommand.Instance.Execute(id, x, y);

        if (limitArea.HasValue)
        {
            id.ActiveDocument.Refresh(id, id.DataManager, id.TempDataManager, limitArea.Value);
        }

        SetScreenPointCommand.Instance.Execute(id, x, y);

        // This mode returns None, unlike the creation modes, which return Ok.
        return OperationResult.None;
    }
}
