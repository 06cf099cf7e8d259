using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// Release handler of the repeated move (MOVE_OBJECT_REPEATEDLY) and the state of that move, shared by the
/// handlers around it (LeftMouseUpCommand, MoveCommand, the cancel path of PcbDetailCommand, RepeatedMoveObjectMode,
/// MoveObjectRepeatedlyMode2). A release outside a move selects at the point and starts moving the selection;
/// the next press (RepeatedMoveObjectMode) pastes it.
/// </summary>
internal sealed class MoveObjectState : ExecuteModeBase
{
    private static MoveObjectState instance;
    private IPCBDataCore core;
    private DetailCommandModeManager manager;
    private bool moving;

    private MoveObjectState()
    {
    }

    public static MoveObjectState GetInstance() => instance ??= new MoveObjectState();

    public static MoveObjectState Instance() => GetInstance();

    /// <summary>Screen points of the presses logged while the current move runs.</summary>
    public List<Point> MouseDownPoints { get; } = new List<Point>();

    /// <summary>Screen points of the last move: its press and its release, which a cancel replays.</summary>
    public List<Point> MovePoints { get; } = new List<Point>();

    /// <summary>When set, a press ends the repeated move after pasting instead of starting the next one.</summary>
    public bool OptimizeAll { get; set; }

    public bool IsMoving() => moving;

    public bool AllOptimize() => OptimizeAll;

    /// <summary>True when the repeated move's mode selects by linkage (the whole connected run).</summary>
    public bool IsSelectSpread()
        => (manager?.CurrentMode as MoveObjectRepeatedlyMode)?.GetSelectMode() == SelectModeType.Linkage;

    /// <summary>Starts moving the objects handled in the data core.</summary>
    public void Start(IPCBDataCore p, DetailCommandModeManager mgr)
    {
        core = p;
        manager = mgr;
        MouseDownPoints.Clear();
        MovePoints.Clear();
        Move(false);
    }

    /// <summary>
    /// Puts the handled objects into the moving state; with replay they follow on to the release point of the last
    /// recorded move.
    /// </summary>
    public void Move(bool replay)
    {
        if (core is null) return;
        MoveObjectCommand.Instance.MoveSelectedObjects(core, manager, false, true);
        core.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Create;
        moving = true;
        if (replay && MovePoints.Count > 1)
        {
            Point to = MovePoints[MovePoints.Count - 1];
            MoveObjectCommand.Instance.MoveMovingObjects(core, to.X, to.Y, true, false);
        }
    }

    /// <summary>Ends the move: no press is logged any more and the highlights of the move are cleared.</summary>
    public void EndNavigation()
    {
        moving = false;
        MouseDownPoints.Clear();
        if (core is null) return;
        core.Environment.ColorFilter?.Clear();
        core.TempDataManager.NavigationObjects.Clear();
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

        new ExtensionSelectCommand(p, x, y).Select((mgr.CurrentMode as MoveObjectRepeatedlyMode)?.GetSelectMode() ?? SelectModeType.Item);
        List<AbstractData> objs = p.TempDataManager.SelectedObjects.Objects.ToList();
        if (objs.Any())
        {
            foreach (AbstractData obj in objs)
            {
                p.TempDataManager.AddHandle(obj);
            }
            Start(p, mgr);
            MovePoints.Add(p.Environment.LeftMouseDownPoint);
            MovePoints.Add(p.Environment.LeftMouseUpPoint);
        }
        p.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }

    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY;
}
