/*
 * While a net pair is being created, scrolls the view and builds the net pair navigation for the
 * pointer. It then repaints the area the navigation reports and runs a full refresh before
 * recording the screen point.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed class NetPairCreationMode : DetailCommandBase
{
    public override PCBDetailCmdExecuteType ExecuteType
    {
        get { return PCBDetailCmdExecuteType.CREATE_NET_PAIR; }
    }

    private static NetPairCreationMode Instance = null;

    private NetPairCreationMode()
    {

    }

    public static NetPairCreationMode GetInstance()
    {
        if (Instance == null)
        {
            Instance = new NetPairCreationMode();
        }

        return Instance;
    }



    public override OperationResult Execute3(IPCBDataCore id, int x, int y, DetailCommandModeManager detailCommandModeManager)
    {
        // Here the scroll runs before the navigation is built, the reverse of the order in the net
        // choosing mode.
        MoveScreenCommand.Instance.Execute(id, x, y);

        RectangleL? limitArea = CreateNetNavigaterCommand.Instance.NetPairExecute(id, x, y);

        if (limitArea.HasValue)
        {
            id.ActiveDocument.Refresh(id, id.DataManager, id.TempDataManager, limitArea.Value);
        }
        // The full refresh runs both when an area was repainted and when none was reported.
        id.CommandManager.Commands.Refresh.Exucecute();

        SetScreenPointCommand.Instance.Execute(id, x, y);

        return OperationResult.Ok;
    }

}
