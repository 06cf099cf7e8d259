using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// Release handler of the route move (MOVE_ROUTE) and the state and options of that move, shared by the handlers
/// around it (LeftMouseUpCommand, MoveRouteCommand2, MoveRouteDetailCommand, MoveObjectHelper, the cancel path of
/// PcbDetailCommand, MoveRouteCommand). A release outside a move selects the route at the point and starts moving
/// it; the presses of MoveRouteCommand fix and paste it.
/// </summary>
internal sealed class CommandSettingsHelper : ExecuteModeBase
{
    private static CommandSettingsHelper instance;
    private IPCBDataCore core;
    private DetailCommandModeManager manager;
    private bool moving;
    private bool ended;

    private CommandSettingsHelper()
    {
    }

    public static CommandSettingsHelper GetInstance() => instance ??= new CommandSettingsHelper();

    public static CommandSettingsHelper Instance() => GetInstance();

    /// <summary>Screen points of the presses logged while the current move runs.</summary>
    public List<Point> MouseDownPoints { get; } = new List<Point>();

    /// <summary>Screen points of the last move: its press and its release, which a cancel replays.</summary>
    public List<Point> MovePoints { get; } = new List<Point>();

    /// <summary>IDs of the routes of the last move.</summary>
    public List<int> TargetIDs { get; } = new List<int>();

    /// <summary>Keep moving after each paste (the press pastes and the move goes on).</summary>
    public bool ContinuousMove { get; set; }

    /// <summary>Highlight the route under the cursor only while Ctrl is held.</summary>
    public bool NavigateOnlyWithControlKey { get; set; }

    public bool IsContinuousMove() => ContinuousMove;

    public bool IsNavigateOnlyWithControlKey() => NavigateOnlyWithControlKey;

    public bool IsMoving() => moving;

    /// <summary>Starts moving the routes handled in the data core.</summary>
    public void Apply(IPCBDataCore p, DetailCommandModeManager mgr)
    {
        core = p;
        manager = mgr;
        ended = false;
        TargetIDs.Clear();
        TargetIDs.AddRange(p.TempDataManager.SelectedIDs);
        MouseDownPoints.Clear();
        MovePoints.Clear();
        Move(false);
    }

    /// <summary>
    /// Puts the handled routes into the moving state; with replay they follow on to the release point of the last
    /// recorded move.
    /// </summary>
    public void Move(bool replay)
    {
        if (core is null) return;
        MoveHandledObjectsCommand.Instance.Initialize();
        MoveObjectCommand.Instance.MoveSelectedRouteObjects(core, manager, true);
        core.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Refresh;
        moving = true;
        if (replay && MovePoints.Count > 1)
        {
            Point to = MovePoints[MovePoints.Count - 1];
            MoveObjectCommand.Instance.MoveMovingObjects(core, to.X, to.Y, true, false);
        }
    }

    /// <summary>
    /// Ends the move after its paste; the routes and points stay for a replay. The release of the pasting click
    /// starts no new move.
    /// </summary>
    public void ResetMoveState()
    {
        moving = false;
        ended = true;
        MouseDownPoints.Clear();
    }

    public override OperationResult Execute2(IPCBDataCore p, int x, int y, DetailCommandModeManager mgr)
    {
        core = p;
        manager = mgr;
        if (moving)
        {
            MouseDownPoints.Add(p.Environment.LeftMouseDownPoint);
            return OperationResult.Success;
        }

        if (ended)
        {
            ended = false;
            p.Environment.IsLeftMouseDown = false;
            return OperationResult.Success;
        }
        new ExtensionSelectCommand(p, x, y).Select(SelectModeType.Item);
        List<AbstractData> routes = p.TempDataManager.SelectedObjects.Objects
            .Where(d => CustomMoveRouteNavigater.Instance().IsTargetItemType(d.ItemType)).ToList();
        if (routes.Any())
        {
            foreach (AbstractData route in routes)
            {
                p.TempDataManager.AddHandle(route);
            }
            Apply(p, mgr);
            MovePoints.Add(p.Environment.LeftMouseDownPoint);
            MovePoints.Add(p.Environment.LeftMouseUpPoint);
        }
        p.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }

    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.MOVE_ROUTE;
}
