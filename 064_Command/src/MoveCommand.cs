/*
 * Mouse-move handlers for the drawing and moving modes of a schematic editor. Each class is a
 * lazily created singleton that is reached through GetInstance, overrides Execute from
 * PointCommandBase and reports its CommandType. Most handlers run the same sequence: pan the view,
 * update the temporary preview objects through a helper command, store the mouse origin, then
 * commit. The parallel signal wire handler builds preview segments for several child wires at
 * once. The object move handler snaps Shift-constrained movement and moves the selection by the
 * step since the previous call.
 */
using System.Drawing;
using System.Linq;
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.IDOperation;
using Renrano.Data.SchemaData.Environment;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Math_ = Renrano.Utility.Math;

#region １つずつ移動

/// <summary>
/// Mouse-move handler that previews several parallel signal wires at once. The wires follow the
/// first child's tail and the directions already recorded in ParallelSignalInfo.
/// </summary>
internal sealed class CreateParallelSignalWireCommand : PointCommandBase
{
    /// <summary>
    /// Single shared instance, created on the first GetInstance call.
    /// </summary>
    private static CreateParallelSignalWireCommand ins;

    private CreateParallelSignalWireCommand()
    {
        /* empty */
    }

    /// <summary>
    /// Returns the cached instance, creating it only when none exists yet.
    /// </summary>
    public static CreateParallelSignalWireCommand GetInstance()
    {
        if (ins == null)
            ins = new CreateParallelSignalWireCommand();

        return ins;
    }

    public override OperationResult Execute(IDataCore core, int x, int y, DetailCommandModeManager manager)
    {
        // A locked axis forces the coordinate to 0, so panning, the logical target point and the
        // stored origin below all see the clamped value.
        if (!core.DocConfig.CanXMoveMouseCursor)
            x = 0;
        if (!core.DocConfig.CanYMoveMouseCursor)
            y = 0;

        PanViewCommand.GetInstance().Execute(core, x, y);
        // Preview wires are rebuilt only in PARALLEL mode; in any other mode only the origin,
        // commit and refresh steps at the end run.
        if (core.DocConfig.CreatingMode == CreatingMode.PARALLEL)
        {
            AbstractModeSetting mode = core.SchematicEnvironment.GetModeSetting(core.CommandManager.CurrentType);

            var toPoint = core.GetLogicPoint(new Point(x, y));

            var p = core.DocConfig.ParallelSignalInfo;
            // Last recorded direction of the bundle; indexing it assumes Directions holds at least
            // one entry.
            var direction = p.Directions[p.Directions.Count - 1];

            // The first child's tail is the reference point that directions toward the cursor are
            // measured from.
            var mix = p.Childs[0].TailPoint;

            //接続ポイントが少ない場合は今までの方向からもう１つ方向を求める
            bool pointCountIsLowDirectionIsLower = (p.Directions.Count <= 1);

            //現在まで描いた取得した最もターゲットに近い方向
            var near_direction = Math_.Instance.GetAngleOfRightAngledTriangle(mix, toPoint);


            // NowDirection is reset on every move and then chosen below. With one or no recorded
            // direction it keeps the last direction. Otherwise it keeps the direction that points
            // straight at the target, or turns a quarter offset toward the target's side. A target
            // exactly opposite leaves it at 0 and skips all redrawing.
            p.NowDirection = 0;

            bool isOppositeTarget = false;
            if (pointCountIsLowDirectionIsLower)
            {
                //ターゲットと過去の方向から新しい方向を求める
                p.NowDirection = direction;

                // Far points on two lines: one from mix along the current direction, one from the
                // target along the perpendicular offset. Their crossing replaces the target, so
                // with few points the preview stays on the line already being drawn.
                var aTop = Math_.Instance.GetPointOfRightAngledTriangle(mix, 1000000000, direction, false);
                var aExp = Math_.Instance.GetPointOfRightAngledTriangle(toPoint, 1000000000, Math_.Instance.NormalizeAngle(direction + 90000000000), false);

                var cross = default(PointL);
                Renrano.Utility.Calc.CrossTest.Instance.BisectLineToLineAtRightAngles(mix, aTop, toPoint, aExp, out cross);
                toPoint = cross;
            }
            else
            {
                //ターゲットが同じ場合
                if (direction == Math_.Instance.NormalizeAngle(near_direction + 180000000000))
                    isOppositeTarget = true;
                else if (direction == near_direction)
                {
                    p.NowDirection = near_direction;
                }
                else
                {
                    // The angular distance from the current direction to the target direction
                    // picks the side. Below the half-turn offset it turns by +90000000000,
                    // otherwise by -90000000000.
                    if (ArcMath.GetDistanceAngleStartToEnd(direction, near_direction, false) < 180000000000)
                        p.NowDirection = Math_.Instance.NormalizeAngle(direction + 90000000000);
                    else
                        p.NowDirection = Math_.Instance.NormalizeAngle(direction - 90000000000);
                }
            }

            if (!isOppositeTarget)
            {
                // When NowDirection is neither 0 nor its reverse, each child's joint keeps its
                // tail's Y; otherwise the joint keeps the tail's X.
                bool isRightAngle = p.NowDirection != 0 && p.NowDirection != 180000000000;

                // Direction along which the children's tips are spread from the target point,
                // offset by the bundle's ChildsAngle.
                long dir = Math_.Instance.NormalizeAngle(p.NowDirection + p.ChildsAngle);

                // True when the new direction turns relative to the last one, that is, it is
                // neither the same direction nor the reverse.
                bool toWire_IsDif = (direction != p.NowDirection && direction != Math_.Instance.NormalizeAngle(p.NowDirection + 180000000000));
                // Spacing defaults to the mode's ParallelPitch and is replaced by the last
                // recorded distance only when continuing in the same direction.
                p.NowDistance = core.SchematicEnvironment.Mode.SignalWireMode.ParallelPitch;

                bool ConstructionIsDif = false;
                // ConstructionIsDif becomes true as soon as any recorded direction differs from
                // the first one; an empty or single-entry list leaves it false.
                for (int i = 1; i < p.Directions.Count; i++)
                {
                    if (p.Directions[0] != p.Directions[i])
                    {
                        ConstructionIsDif = true;
                        break;
                    }
                }


                if (p.Distances.Count > 0 && p.NowDirection == direction)
                {
                    p.NowDistance = p.Distances[p.Distances.Count - 1];
                }

                //子に対して●に描かれる座標を求める
                for (int i = 0; i < p.Childs.Count; i++)
                {
                    var PTS = p.Childs[i];

                    PTS.CreatingPoints.Clear();

                    var st = toPoint;
                    var end = st;

                    // After a turn, or once the path has turned before, spacing is recomputed as
                    // NowDistance times the child index, signed like the child's own Distance. For
                    // example, pitch 100, i = 2 and Distance -50 give -200. Otherwise each child
                    // keeps its stored Distance, and child 0 always gets 0 on the recomputed
                    // branch.
                    long distance = (toWire_IsDif || ConstructionIsDif ? p.NowDistance * i * (PTS.Distance < 0 ? -1 : 1) : PTS.Distance);
                    st = Math_.Instance.GetPointOfRightAngledTriangle(toPoint, distance, dir, false);

                    if (isRightAngle)
                    {
                        end = new PointL(st.X, PTS.TailPoint.Y);
                    }
                    else
                    {
                        end = new PointL(PTS.TailPoint.X, st.Y);
                    }
                    // CreatingPoints always holds exactly two points: the joint first, then the
                    // new tip.
                    PTS.CreatingPoints.Add(end);
                    PTS.CreatingPoints.Add(st);
                }

                var FirstWire = p.Childs[0];
                var EndWire = p.Childs[p.Childs.Count - 1];

                // If the first wire's joint would lie back against the last direction, every child
                // is shifted by that offset, so the first wire's joint lands on its tail.
                var FirstWireDirection = Math_.Instance.GetAngleOfRightAngledTriangle(FirstWire.TailPoint, FirstWire.CreatingPoints[0]);
                if (direction == Math_.Instance.NormalizeAngle(FirstWireDirection + 180000000000))
                {
                    var ad = FirstWire.CreatingPoints[0] - FirstWire.TailPoint;

                    foreach (var child in p.Childs)
                    {
                        child.CreatingPoints[0] -= ad;
                        child.CreatingPoints[1] -= ad;
                    }
                }


                //直線の最後を調整する
                var EndWireDirection = Math_.Instance.GetAngleOfRightAngledTriangle(EndWire.TailPoint, EndWire.CreatingPoints[0]);
                // Same correction for the last child. It runs after the first-wire shift, so it
                // sees the already shifted points.
                if (direction == Math_.Instance.NormalizeAngle(EndWireDirection + 180000000000))
                {
                    var ad = EndWire.CreatingPoints[0] - EndWire.TailPoint;

                    foreach (var child in p.Childs)
                    {
                        child.CreatingPoints[0] -= ad;
                        child.CreatingPoints[1] -= ad;
                    }
                }

                //直角で描くなら
                if (Math_.Instance.GetAngleOfRightAngledTriangle(EndWire.CreatingPoints[0], EndWire.CreatingPoints[1]) != p.NowDirection)
                {
                    var ad = EndWire.CreatingPoints[1] - EndWire.CreatingPoints[0];

                    foreach (var child in p.Childs)
                    {
                        child.CreatingPoints[1] -= ad;
                    }
                }


                for (int i = 0; i < p.Childs.Count; i++)
                {
                    var PTS = p.Childs[i];

                    // Preview wires from the previous move are removed from the temporary objects
                    // first; without this, segments would pile up on every mouse move.
                    foreach (var va in PTS.SignalWires)
                    {
                        core.TempDataManager.Objects.Remove(va);
                    }
                    PTS.SignalWires.Clear();
                    // Fixed points followed by the two creating points form one polyline, and each
                    // consecutive pair becomes one temporary SignalWire. With fewer than two
                    // points no wire is added.
                    var points = PTS.FixedPoints.Concat(PTS.CreatingPoints).ToList();

                    for (int j = 0; j < points.Count - 1; j++)
                    {
                        var pfrom = points[j];
                        var pend = points[j + 1];

                        // Preview wires use the mode's shared line type and the temporary line
                        // colour, with the child's own thickness and net name.
                        var SignalWire = new SignalWire(mode.SharedLineType, core.DocConfig.SharedTempLineColor, PTS.Thickness, pfrom.X, pfrom.Y, pend.X, pend.Y, PTS.NetName);
                        PTS.SignalWires.Add(SignalWire);

                        core.TempDataManager.Objects.Add(SignalWire);
                    }
                }
            }
        }
        // The mouse origin is stored in every creating mode, but commit runs only when GetDxy
        // reports no movement for this point.
        StoreMouseOriginCommand.GetInstance().Execute(core, x, y);

        var dxy = core.GetDxy(new Point(x, y));
        if (dxy.IsEmpty)
        {
            CommitCommand.GetInstance().Execute(core, x, y);
        }
        LabelRefresher.GetInstance().Execute(core, x, y);
        // The refresh command redraws after the label refresher has run.
        core.CommandManager.Commands.Refresh.Exucecute();
        return 0;
    }

    /// <summary>
    /// Identifies this handler to the detail command mode manager.
    /// </summary>
    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_PARALLELSIGNALWIRE;
}

/// <summary>
///　●描く(設計配線接続ポイントの作成)
/// </summary>
internal sealed class CreateConnectionPointCommand : PointCommandBase
{
    /// <summary>
    /// Single shared instance, created on the first GetInstance call.
    /// </summary>
    private static CreateConnectionPointCommand ins;

    private CreateConnectionPointCommand()
    {
        /* empty */
    }

    public static CreateConnectionPointCommand GetInstance()
    {
        if (ins == null)
            ins = new CreateConnectionPointCommand();

        return ins;
    }

    public override OperationResult Execute(IDataCore core, int x, int y, DetailCommandModeManager manager)
    {
        // The view is panned before the movement check, so panning happens even when the method
        // then fails.
        PanViewCommand.GetInstance().Execute(core, x, y);
        var nowpoint = core.GetDxy(new Point(x, y));
        // Without movement, the method returns FAIL_NOCATCH and skips storing the origin and
        // committing.
        if (nowpoint.IsEmpty)
        {
            return OperationResult.FAIL_NOCATCH;
        }

        if (core.TempDataManager.Objects.ConnectionPointIDs.Count > 0)
        {
            // Only the most recently added connection point, found through the tail of
            // ConnectionPointIDs, follows the cursor.
            var AttachPoint = core.TempDataManager.Objects[core.TempDataManager.Objects.ConnectionPointIDs.GetTailIndex()];
            // The point is updated between BeforeDrawTemporary and AfterDrawTemporary, and
            // SetDevice runs last; the other preview handlers in this document keep the same
            // order.
            core.ActiveDocument.BeforeDrawTemporary();

            var target_point = core.GetLogicPoint(new Point(x, y));

            AttachPoint.SharedPointX = target_point.X;
            AttachPoint.SharedPointY = target_point.Y;

            core.ActiveDocument.DrawTempObjects(core.SchematicEnvironment, core.DataManager, core.TempDataManager);
            core.ActiveDocument.AfterDrawTemporary();
            core.ActiveDocument.SetDevice();
        }

        StoreMouseOriginCommand.GetInstance().Execute(core, x, y);
        CommitCommand.GetInstance().Execute(core, x, y);
        return 0;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_CONNECTIONPOINT;
}

/// <summary>
///　●描く
/// </summary>
internal sealed class CreatePinCommand : PointCommandBase
{
    /// <summary>
    /// Single shared instance, created on the first GetInstance call.
    /// </summary>
    private static CreatePinCommand ins;

    private CreatePinCommand()
    {
        /* empty */
    }

    public static CreatePinCommand GetInstance()
    {
        if (ins == null)
            ins = new CreatePinCommand();

        return ins;
    }

    public override OperationResult Execute(IDataCore core, int x, int y, DetailCommandModeManager manager)
    {
        var result = PanViewCommand.GetInstance().Execute(core, x, y);
        // The result of the pin mover replaces the pan result, but neither is returned; Execute
        // always returns 0.
        result = PinShapeMover.GetInstance().MovePinShapes(core, x, y);

        StoreMouseOriginCommand.GetInstance().Execute(core, x, y);
        CommitCommand.GetInstance().Execute(core, x, y);
        return 0;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_PIN;
}

/// <summary>
///　□描く
/// </summary>
internal sealed class CreatePolygonCommand : PointCommandBase
{
    /// <summary>
    /// Single shared instance, created on the first GetInstance call.
    /// </summary>
    private static CreatePolygonCommand ins;

    private CreatePolygonCommand()
    {
        /* empty */
    }

    public static CreatePolygonCommand GetInstance()
    {
        if (ins == null)
            ins = new CreatePolygonCommand();

        return ins;
    }

    public override OperationResult Execute(IDataCore core, int x, int y, DetailCommandModeManager manager)
    {
        var result = PanViewCommand.GetInstance().Execute(core, x, y);
        // Polygon vertices follow the cursor through the broken-line edit command, after the view
        // has been panned.
        result = BrokenLineEditCommand.GetInstance().Execute(core, x, y);

        StoreMouseOriginCommand.GetInstance().Execute(core, x, y);
        CommitCommand.GetInstance().Execute(core, x, y);
        return 0;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_POLYGON;
}

/// <summary>
///　□描く
/// </summary>
internal sealed class CreateRectangleCommand : PointCommandBase
{
    /// <summary>
    /// Single shared instance, created on the first GetInstance call.
    /// </summary>
    private static CreateRectangleCommand ins;

    private CreateRectangleCommand()
    {
        /* empty */
    }

    public static CreateRectangleCommand GetInstance()
    {
        if (ins == null)
            ins = new CreateRectangleCommand();

        return ins;
    }

    public override OperationResult Execute(IDataCore core, int x, int y, DetailCommandModeManager manager)
    {
        var result = PanViewCommand.GetInstance().Execute(core, x, y);
        // The rectangle preview is resized through RectangleResizeCommand using the same panned
        // cursor position.
        result = RectangleResizeCommand.GetInstance().Execute(core, x, y);

        StoreMouseOriginCommand.GetInstance().Execute(core, x, y);
        CommitCommand.GetInstance().Execute(core, x, y);
        return 0;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_RECTANGLE;
}

/// <summary>
///　〓描く
/// </summary>
internal sealed class CreateParallelogramCommand : PointCommandBase
{
    /// <summary>
    /// Single shared instance, created on the first GetInstance call.
    /// </summary>
    private static CreateParallelogramCommand ins;

    private CreateParallelogramCommand()
    {
        /* empty */
    }

    public static CreateParallelogramCommand GetInstance()
    {
        if (ins == null)
            ins = new CreateParallelogramCommand();

        return ins;
    }

    public override OperationResult Execute(IDataCore core, int x, int y, DetailCommandModeManager manager)
    {
        var result = PanViewCommand.GetInstance().Execute(core, x, y);
        // Movement is delegated to MoveDeviceBlocks, and the handler reports CREATE_DEVICEBLOCK.
        result = MoveDeviceBlocksCommand.GetInstance().MoveDeviceBlocks(core, x, y);

        StoreMouseOriginCommand.GetInstance().Execute(core, x, y);
        CommitCommand.GetInstance().Execute(core, x, y);
        return 0;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_DEVICEBLOCK;
}

/// <summary>
///　∽描く
/// </summary>
internal sealed class CreateWireCommand : PointCommandBase
{
    /// <summary>
    /// Single shared instance, created on the first GetInstance call.
    /// </summary>
    private static CreateWireCommand ins;

    private CreateWireCommand()
    {
        /* empty */
    }

    public static CreateWireCommand GetInstance()
    {
        if (ins == null)
            ins = new CreateWireCommand();

        return ins;
    }

    public override OperationResult Execute(IDataCore core, int x, int y, DetailCommandModeManager manager)
    {
        var result = PanViewCommand.GetInstance().Execute(core, x, y);
        // The wire preview is updated through MouseMoveRebreak, which is reached through GetInst
        // rather than GetInstance.
        result = MouseMoveRebreak.GetInst().MouseMove(core, x, y);

        StoreMouseOriginCommand.GetInstance().Execute(core, x, y);
        CommitCommand.GetInstance().Execute(core, x, y);
        return 0;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_SIGNALWIRE;
}

/// <summary>
///　文字列を描く
/// Named apart from this version's CreateTextCommand (the text dialog step, CreateTextCommand.cs).
/// </summary>
internal sealed class CreateTextMoveCommand : PointCommandBase
{
    /// <summary>
    /// Single shared instance, created on the first GetInstance call.
    /// </summary>
    private static CreateTextMoveCommand ins;

    private CreateTextMoveCommand()
    {
        /* empty */
    }

    public static CreateTextMoveCommand GetInstance()
    {
        if (ins == null)
            ins = new CreateTextMoveCommand();

        return ins;
    }

    public override OperationResult Execute(IDataCore core, int x, int y, DetailCommandModeManager manager)
    {
        var result = PanViewCommand.GetInstance().Execute(core, x, y);
        // The temporary text follows the cursor through TextPlacementCommand after panning.
        result = TextPlacementCommand.GetInstance().MoveTempText(core, x, y);

        StoreMouseOriginCommand.GetInstance().Execute(core, x, y);
        CommitCommand.GetInstance().Execute(core, x, y);
        return 0;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_TEXT;
}

/// <summary>
///　▲描く
/// </summary>
internal sealed class CreateTriPolygonCommand : PointCommandBase
{
    /// <summary>
    /// Single shared instance, created on the first GetInstance call.
    /// </summary>
    private static CreateTriPolygonCommand ins;

    private CreateTriPolygonCommand()
    {
        /* empty */
    }

    public static CreateTriPolygonCommand GetInstance()
    {
        if (ins == null)
            ins = new CreateTriPolygonCommand();

        return ins;
    }

    public override OperationResult Execute(IDataCore core, int x, int y, DetailCommandModeManager manager)
    {
        // Only schematic drawing documents are handled; other documents fail before any panning.
        if ((core.ActiveDocument as ISchDrawingDocument) == null)
        {
            return OperationResult.FAIL_NOCATCH;
        }

        var dxy = core.GetDxy(new Point(x, y));
        if (dxy.IsEmpty)
        {
            return OperationResult.FAIL_NOCATCH;
        }

        // The logical cursor point is read before PanViewCommand runs, and that pre-pan point is
        // what the vertices receive.
        var LogicBefore = core.GetLogicPoint(new Point(x, y));
        var result = PanViewCommand.GetInstance().Execute(core, x, y);

        core.ActiveDocument.BeforeDrawTemporary();
        // Vertices move only when exactly one polygon is in the temporary objects; otherwise the
        // temporary objects are just redrawn.
        if (core.TempDataManager.Objects.PolygonIDs.Count == 1)
        {
            var Polygon = (core.TempDataManager.Objects[core.TempDataManager.Objects.PolygonIDs.First()] as Renrano.Data.Polygon);
            var mode = core.DocConfig.CreatingMode;

            switch (mode)
            {
                // ORTHOGONAL drags vertices 1 and 2 together to the cursor, PENDULUM drags only
                // vertex 2, and other modes leave the triangle unchanged.
                case CreatingMode.ORTHOGONAL:
                    Polygon.SharedPointXs[1] = Polygon.SharedPointXs[2] = LogicBefore.X;
                    Polygon.SharedPointYs[1] = Polygon.SharedPointYs[2] = LogicBefore.Y;
                    break;
                case CreatingMode.PENDULUM:
                    Polygon.SharedPointXs[2] = LogicBefore.X;
                    Polygon.SharedPointYs[2] = LogicBefore.Y;
                    break;
            }
            // The cache is cleared after the vertex arrays are edited directly.
            Polygon.ClearCache();
        }
        core.ActiveDocument.DrawTempObjects(core.SchematicEnvironment, core.DataManager, core.TempDataManager);
        core.ActiveDocument.AfterDrawTemporary();
        core.ActiveDocument.SetDevice();

        StoreMouseOriginCommand.GetInstance().Execute(core, x, y);
        CommitCommand.GetInstance().Execute(core, x, y);
        return 0;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_TRIANGLE_POLYGON;
}

#endregion 

#region 移動
/// <summary>
/// 配線の頂点なしで移動する
/// Named apart from this version's MoveObjectCommand (the move mode's click, MoveObject_Implement.cs).
/// </summary>
internal sealed class MoveObjectMoveCommand : PointCommandBase
{
    /// <summary>
    /// Single shared instance, created on the first GetInstance call.
    /// </summary>
    private static MoveObjectMoveCommand ins;

    private MoveObjectMoveCommand()
    {
        /* empty */
    }

    public static MoveObjectMoveCommand GetInstance()
    {
        if (ins == null)
            ins = new MoveObjectMoveCommand();

        return ins;
    }

    public override OperationResult Execute(IDataCore core, int x, int y, DetailCommandModeManager manager)
    {
        // Locked axes force the screen coordinate to 0 before any point is computed.
        bool ok = core.DocConfig.CanXMoveMouseCursor;
        if (!ok)
            x = 0;

        bool o = core.DocConfig.CanYMoveMouseCursor;
        if (!o)
            y = 0;

        // Navigation objects and any colour filter are cleared on every move, even when nothing is
        // moved afterwards.
        core.TempDataManager.NavigationObjects.Clear();
        core.SchematicEnvironment.ColorFilter?.Clear();

        PanViewCommand.GetInstance().Execute(core, x, y);

        var LogicBefore = core.GetLogicPoint(new Point(x, y));
        var Old = core.GetOldPoint();
        // Redrawing and moving happen only when the logical cursor point differs from GetOldPoint.
        if (!Old.Equals(LogicBefore.X, LogicBefore.Y))
        {
            core.ActiveDocument.BeforeDrawTemporary();
            var LogicAfter = core.GetLogicPoint(new Point(x, y));

            // With Shift held, the angle from MoveStartPoint is folded by mirroring into the first
            // range. Below 30000000000 the move locks to the start Y. From 30000000000 to
            // 60000000000 it snaps to a diagonal. Above that it locks to the start X.
            if (KeyState.Instance.IsShiftKeyDown)
            {
                var ang = Math_.Instance.GetAngleOfRightAngledTriangle(core.DocConfig.MoveStartPoint.X, core.DocConfig.MoveStartPoint.Y,
                                                                       LogicAfter.X, LogicAfter.Y);
                if (90000000000 <= ang && ang <= 270000000000)
                    ang = VectorHelper.Instance.MirrorToVector(ang);
                if (ang >= 180000000000)
                    ang = VectorHelper.Instance.MirrorToVectorVertical(ang);

                if (ang < 30000000000)
                    LogicAfter = new PointL(LogicAfter.X, core.DocConfig.MoveStartPoint.Y);
                else if (30000000000 <= ang && ang < 60000000000)
                {
                    // On the diagonal, both offsets take the larger magnitude and keep their own
                    // signs. For example, x1 = 30 and y1 = -50 give val = 50, so the point becomes
                    // start + (50, -50).
                    long x1 = LogicAfter.X - core.DocConfig.MoveStartPoint.X;
                    long y1 = LogicAfter.Y - core.DocConfig.MoveStartPoint.Y;

                    var val = System.Math.Abs(x1) > System.Math.Abs(y1) ? System.Math.Abs(x1) : System.Math.Abs(y1);
                    LogicAfter = new PointL(core.DocConfig.MoveStartPoint.X + val * (x1 >= 0 ? 1 : -1), core.DocConfig.MoveStartPoint.Y + val * (y1 >= 0 ? 1 : -1));
                }
                else
                    LogicAfter = new PointL(core.DocConfig.MoveStartPoint.X, LogicAfter.Y);
            }

            // When interpolation data exists, the target is clamped by InterpolationWireMover
            // before the move is measured.
            if (core.DocConfig.MoveWireInterpolationDatas != null)
                LogicAfter = InterpolationWireMover.GetInstance().ClampMovePoint(core, core.DocConfig.MoveWireInterpolationDatas, LogicAfter);

            // The difference is taken from MoveNowPoint, not from MoveStartPoint, so each call
            // moves the selection only by the step since the last call. For example, now (10, 10)
            // and after (15, 10) give (5, 0). MoveNowPoint is updated before the move so that the
            // next call measures from here.
            var MoveDifference = new PointL(LogicAfter.X - core.DocConfig.MoveNowPoint.X, LogicAfter.Y - core.DocConfig.MoveNowPoint.Y);
            core.DocConfig.MoveNowPoint = LogicAfter;
            SchematicDragger.GetInstance().MoveSelectedObjectsBy(core, x, y, MoveDifference);

            InterpolationWireMover.GetInstance().MoveWiresToPoint(core, core.DocConfig.MoveWireInterpolationDatas, LogicAfter);
            // Connection lines are recomputed after the objects and wires move and before the
            // temporary objects are drawn.
            new UpdateConnectionLineCommand().UpdateTempConnectionLines(core);
            core.ActiveDocument.DrawTempObjects(core.SchematicEnvironment, core.DataManager, core.TempDataManager);
            core.ActiveDocument.AfterDrawTemporary();
            core.ActiveDocument.SetDevice();
        }

        StoreMouseOriginCommand.GetInstance().Execute(core, x, y);
        CommitCommand.GetInstance().Execute(core, x, y);
        return 0;
    }

    /// <summary>
    /// Identifies this handler to the detail command mode manager.
    /// </summary>
    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.MOVE_OBJECT;
}

/// <summary>
///　移動(部品ライブラリーエディターでの移動)
/// </summary>
internal sealed class MovePCBlibraryCommand : PointCommandBase
{
    /// <summary>
    /// Single shared instance, created on the first GetInstance call.
    /// </summary>
    private static MovePCBlibraryCommand ins;

    private MovePCBlibraryCommand()
    {
        /* empty */
    }

    public static MovePCBlibraryCommand GetInstance()
    {
        if (ins == null)
            ins = new MovePCBlibraryCommand();

        return ins;
    }

    public override OperationResult Execute(IDataCore core, int x, int y, DetailCommandModeManager manager)
    {
        var result = PanViewCommand.GetInstance().Execute(core, x, y);
        // No object is moved here: the handler pans, stores the origin, refreshes labels and
        // commits, in that order.
        result = StoreMouseOriginCommand.GetInstance().Execute(core, x, y);

        LabelRefresher.GetInstance().Execute(core, x, y);
        CommitCommand.GetInstance().Execute(core, x, y);
        return 0;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.MOVE_PCBLIBRARY;
}
#endregion
