using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// The wire tool's pointer move (CREATE_SIGNALWIRE), the WireCommand the first commit's mouse-move dispatch lists (in no
/// file): the view pans, the wire being drawn bends to follow the pointer (MouseMoveRebreak, which nothing else calls),
/// then the pointer is stored and the move committed, as in the other drawing modes' handlers.
/// </summary>
sealed class WireCommand : PointCommandBase
{
    private static WireCommand _instance;

    private WireCommand() : base() { }

    public static WireCommand GetInstance() => _instance ??= new WireCommand();

    public override OperationResult Execute(IDataCore dataCore, int x, int y, DetailCommandModeManager commandModeManager)
    {
        PanViewCommand.GetInstance().Execute(dataCore, x, y);
        MouseMoveRebreak.GetInst().MouseMove(dataCore, x, y);
        StoreMouseOriginCommand.GetInstance().Execute(dataCore, x, y);
        CommitCommand.GetInstance().Execute(dataCore, x, y);
        return OperationResult.SUCCESS;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_SIGNALWIRE;
}
