/*
 * Provides eight mouse-move handlers for PCB creation modes, each a lazily created single instance
 * derived from DetailCommandBase. Every Execute3 call first passes the screen point (x, y) to
 * MoveScreenCommand, then either rebuilds the preview objects in core.TempDataManager or asks a
 * navigator command for a rectangle to refresh, redraws, and ends with SetScreenPointCommand. The
 * handlers share state through core.Environment (mode settings, CreatingMode,
 * CircleFirstClickPoint, TempEnv.CreatingArcRadius) and core.TempDataManager.Objects. Their
 * previews are drawn by one fixed sequence: BeforeDrawTemporary, DrawTempObjects,
 * AfterDrawTemporary, then SetDevice. Each class reports its mode through ExecuteType.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Input;

/// <summary>
/// ラインの新規作成
/// </summary>
internal sealed class CreateLineCommand2 : DetailCommandBase
{
    /// <summary>
    /// Holds the single instance, created on the first GetInstance call and reused for every later
    /// call.
    /// </summary>
    private static CreateLineCommand2 _instance;

    //コンストラクタ
    private CreateLineCommand2(){}
   
    /// <summary>
    /// The constructor is private, so this is the only way to obtain the command; every caller gets
    /// the same object.
    /// </summary>
    public static CreateLineCommand2 GetInstance()
    {
        if(_instance == null){
            _instance = new CreateLineCommand2();
        }
        return _instance;
    }

    //フィールドにアクセスするメソッド、コントロールイベントメソッド
    //-----------------------------------------------------------------------------------------------
    /// <summary>
    /// 表示更新を行う
    /// </summary>
    /// <param name="core"></param>
    /// <param name="x"></param>
    /// <param name="y"></param>
    public override OperationResult Execute3(IPCBDataCore core, int x, int y, DetailCommandModeManager mgr)
    {
        // Runs before any screen-to-logic conversion below, so those conversions see whatever
        // state MoveScreenCommand leaves.
        bool isViewMove = MoveScreenCommand.Instance.Execute(core, x, y);
        PCBEnvironment env = core.Environment;
        PCBTempDataManager temp = core.TempDataManager;
        PointL point = core.GetDxy(new Point(x, y));
        // The route is rebuilt only while the temp data holds at least one line or arc. Otherwise
        // the method only redraws the temp objects and updates the screen point.
        if (temp.Objects.LineIDs.Any() || temp.Objects.ArcIDs.Any())
        {
            //+++++++++++++++++++++++++++++++++++++++++++
            // 座標情報をクリアする
            //+++++++++++++++++++++++++++++++++++++++++++

            //水平な線と垂直な線を配置
            AbstractModeSetting setting = env.GetModeSetting(
                core.CommandManager.CurrentType);
            // Only the first route node is edited. First() throws InvalidOperationException if
            // RouteNodes is empty, so a line or arc in the temp objects must always come with at
            // least one route node.
            PCBTempDataManager.RouteNode node = temp.RouteNodes.First();
            // The route runs from the node's origin (firstPoint) to the cursor (secondPoint). The
            // node's tail (thirdPoint) is used only to choose the broken type below, where the
            // points are passed in the order first, third, second.
            PointL firstPoint = node.OriginPoint;
            PointL cursorPoint = core.GetLogicPoint(new Point(x, y));
            PointL secondPoint = cursorPoint;
            PointL thirdPoint = node.TailPoint;

            //セグメントに格納されていたラインを削除
            PCBTempDataManager.RouteSegment[] segments =
                new PCBTempDataManager.RouteSegment[] { node.PreTailSegment, node.TailSegment };
            // Each mouse move throws away the objects built on the previous move. They are removed
            // from temp.Objects and both segments are emptied, so the preview does not pile up.
            // The rebuilt objects are added back at the end of this block.
            foreach (PCBTempDataManager.RouteSegment seg in segments)
            {
                foreach (AbstractData data in seg)
                {
                    temp.Objects.Remove(data);
                }
                // Clearing comes after the inner loop so the segment is not changed while it is
                // being enumerated.
                seg.Clear();
            }

            //自由配線時の配線形状指定
            setting.SharedLineBrokenType = setting.SharedLineBrokenType.GetIndicatedBrokenTypeForPCB(
                firstPoint, thirdPoint, secondPoint, node.FixedTailRouteAngle(), setting.SharedIsSwapLineBrokenType);

            //コーナーの作成
            PointL brokenPoint = Renrano.Utility.Math.Instance.GetBrokenPoint(firstPoint.X, firstPoint.Y, cursorPoint.X, cursorPoint.Y, setting.SharedLineBrokenType.ToString());

            //コーナーの作成方法
            if (setting.SharedCornerShapeType == CornerShapeType.Arc)
            {
                //フリーストリートの時は新しい作成方法
                if (setting.SharedLineBrokenType == LineBrokenType.FreeSkew ||
                    setting.SharedLineBrokenType == LineBrokenType.FreeStreet)
                {
                    // Free skew and free street: the pre-tail segment gets a straight line from
                    // the origin to brokenPoint. The tail segment gets a free-angle arc from the
                    // origin to the cursor, shaped by the direction of the node's last object.
                    node.PreTailSegment.Add(new Line(firstPoint.X, firstPoint.Y,
                                                     brokenPoint.X, brokenPoint.Y,
                                                     setting.SharedLineType,
                                                     setting.GetThickness(core),
                                                     core.Environment.CurrentLayer,
                                                     core.Environment.CurrentLayerType));
                    // The angle may be null; it is passed on as it is, and the arc factories
                    // receive the value unchanged.
                    long? directionAngle = node.GetLastObjectDirectionAngle();

                    AbstractVector vector = AbstractVector.CreateFreeAngleArc(
                        firstPoint, secondPoint, directionAngle, setting.SharedIsSwapLineBrokenType);
                    AbstractData data = vector.ToData(setting.GetThickness(core),
                                                      core.Environment.CurrentLayer,
                                                      core.Environment.CurrentLayerType);
                    // ToData takes only thickness and layer, so the line type from the mode
                    // setting is set on the result afterwards.
                    data.SharedLineType = setting.SharedLineType;
                    node.TailSegment.Add(data);
                    // The arc radius is kept in TempEnv so other code can read the radius of the
                    // arc being created.
                    core.Environment.TempEnv.CreatingArcRadius = vector.SharedRadius;
                }
                else
                {
                    //マウスポイントと調整点が異なる場合は円弧を作成する
                    if (firstPoint != secondPoint)
                    {
                        // An angle arc is built only when the cursor differs from the origin. If
                        // the two are equal, the two-line corner in the else branch is used
                        // instead.
                        long? directionAngle = node.GetLastObjectDirectionAngle();
                        AbstractVector vector = AbstractVector.CreateAngleArc(
                            firstPoint, secondPoint, directionAngle, setting.SharedLineBrokenType, setting.SharedIsSwapLineBrokenType);

                        // If no arc could be built, the pre-tail gets a straight line from origin
                        // to cursor and the tail gets a zero-length line at the cursor, with
                        // radius 0. For example, origin (0,0) and cursor (100,0) give the line
                        // (0,0)-(100,0) and the tail line (100,0)-(100,0).
                        if (vector == null)
                        {
                            node.PreTailSegment.Add(new Line(firstPoint.X, firstPoint.Y,
                                                             secondPoint.X, secondPoint.Y,
                                                             setting.SharedLineType,
                                                             setting.GetThickness(core),
                                                             core.Environment.CurrentLayer,
                                                             core.Environment.CurrentLayerType));
                            node.TailSegment.Add(new Line(secondPoint.X, secondPoint.Y,
                                                          secondPoint.X, secondPoint.Y,
                                                          setting.SharedLineType,
                                                          setting.GetThickness(core),
                                                          core.Environment.CurrentLayer,
                                                          core.Environment.CurrentLayerType));
                            core.Environment.TempEnv.CreatingArcRadius = 0;
                        }
                        else
                        {
                            // With an arc, the pre-tail holds two objects in order: a line from
                            // the origin to the arc start, then the arc itself.
                            node.PreTailSegment.Add(new Line(firstPoint.X, firstPoint.Y,
                                                             vector.SharedStartPointX, vector.SharedStartPointY,
                                                             setting.SharedLineType,
                                                             setting.GetThickness(core),
                                                             core.Environment.CurrentLayer,
                                                             core.Environment.CurrentLayerType));
                            AbstractData data = vector.ToData(setting.GetThickness(core),
                                                              core.Environment.CurrentLayer,
                                                              core.Environment.CurrentLayerType);
                            data.SharedLineType = setting.SharedLineType;
                            node.PreTailSegment.Add(data);

                            // The tail holds the line from the arc's end point to the cursor, so
                            // the segments join at the arc's start and end points.
                            AbstractData add = new VectorLine(vector.EndPoint(), secondPoint)
                                .ToData(setting.GetThickness(core),
                                        core.Environment.CurrentLayer,
                                        core.Environment.CurrentLayerType);
                            add.SharedLineType = setting.SharedLineType;
                            node.TailSegment.Add(add);
                            // This records the radius of the arc just built, replacing the value
                            // from the previous move.
                            core.Environment.TempEnv.CreatingArcRadius = vector.SharedRadius;
                        }
                    }
                    else
                    {
                        // The cursor equals the origin here, so the corner is built as two
                        // straight lines through brokenPoint, the same shape the non-arc branch
                        // uses.
                        node.PreTailSegment.Add(new Line(firstPoint.X, firstPoint.Y,
                                                         brokenPoint.X, brokenPoint.Y,
                                                         setting.SharedLineType,
                                                         setting.GetThickness(core),
                                                         core.Environment.CurrentLayer,
                                                         core.Environment.CurrentLayerType));
                        node.TailSegment.Add(new Line(brokenPoint.X, brokenPoint.Y,
                                                      secondPoint.X, secondPoint.Y,
                                                      setting.SharedLineType,
                                                      setting.GetThickness(core),
                                                      core.Environment.CurrentLayer,
                                                      core.Environment.CurrentLayerType));

                    }
                }
            }
            else
            {
                //コーナーの作成
                node.PreTailSegment.Add(new Line(firstPoint.X, firstPoint.Y,
                                              brokenPoint.X, brokenPoint.Y,
                                              setting.SharedLineType,
                                              setting.GetThickness(core),
                                              core.Environment.CurrentLayer,
                                              core.Environment.CurrentLayerType));
                // With a non-arc corner shape, the route is always two straight lines: origin to
                // brokenPoint in the pre-tail, then brokenPoint to cursor in the tail.
                node.TailSegment.Add(new Line(brokenPoint.X, brokenPoint.Y,
                                              secondPoint.X, secondPoint.Y,
                                              setting.SharedLineType,
                                              setting.GetThickness(core),
                                              core.Environment.CurrentLayer,
                                              core.Environment.CurrentLayerType));
            }

            //追加
            temp.Objects.AddRange(node.PreTailSegment);
            // Pre-tail objects are added before tail objects, so temp.Objects holds what
            // DrawTempObjects renders next.
            temp.Objects.AddRange(node.TailSegment);
        }

        //表示の更新処理（Drawの部分）
        core.ActiveDocument.BeforeDrawTemporary();
        // Runs whether or not the route was rebuilt, so the temp objects are redrawn on every
        // mouse move.
        core.ActiveDocument.DrawTempObjects(core.Environment, core.DataManager, core.TempDataManager);
        core.ActiveDocument.AfterDrawTemporary();
        core.ActiveDocument.SetDevice();

        //束線を描く
        SetScreenPointCommand.Instance.Execute(core, x, y);

        // The result is SUCCESS on every path of this method.
        return OperationResult.SUCCESS;
    }

    //プロパティ
    //-----------------------------------------------------------------------------------------------
    public override PCBDetailCmdExecuteType ExecuteType
    {
        // Identifies this handler as the line-creation mode.
        get { return PCBDetailCmdExecuteType.CREATE_LINE; }
    }
}

/// <summary>
/// ネットの作成モード
/// </summary>
internal sealed class CreateNetCommand2 : DetailCommandBase
{
    private static CreateNetCommand2 _instance;

    //コンストラクタ
    private CreateNetCommand2() { }

    public static CreateNetCommand2 GetInstance()
    {
        if (_instance == null)
        {
            _instance = new CreateNetCommand2();
        }
        return _instance;
    }

    //フィールドにアクセスするメソッド、コントロールイベントメソッド
    //-----------------------------------------------------------------------------------------------

    public override OperationResult Execute3(IPCBDataCore core, int x, int y, DetailCommandModeManager mgr)
    {
        // Called first, as in the other handlers, before the cursor is converted to a logical
        // point.
        MoveScreenCommand.Instance.Execute(core, x, y);

        //ネットのリストを作成する
        List<PointL> list = new List<PointL>();
        // Collects the centre point of each selected net target, in the order of
        // SelectNetTargetObjectIDs, looking each ID up in the main data dictionary.
        foreach (int oid in core.Environment.SelectNetTargetObjectIDs)
        {
            AbstractData data = core.DataManager.DataDictionary[oid];
            list.Add(data.CenterPoint());
        }
        // The cursor is appended last, so the preview chain ends at the mouse.
        list.Add(core.GetLogicPoint(new Point(x, y)));

        //プレビュー
        List<Pair<long, long, long, long, uint>> bundleList = new List<Pair<long, long, long, long, uint>>();
        // Each pair of neighbouring points becomes one preview line, so n points give n-1 lines.
        // For example, two targets A and B plus the cursor give A→B and B→cursor. With no selected
        // targets the list holds only the cursor, the loop runs zero times, and an empty list is
        // drawn. Every entry carries the same fifth value, 0xFFFFFF.
        for (int i = 0; i < list.Count - 1; i++)
        {
            bundleList.Add(new Pair<long, long, long, long, uint>(
                list[i].X, list[i].Y, list[i + 1].X, list[i + 1].Y, 0xFFFFFF));
        }
        core.ActiveDocument.DrawNavigationLines(bundleList);

        //ネット指示線をハイライトする
        System.Nullable<RectangleL> updateRange = CreateNetNavigaterCommand.Instance.Execute(core, x, y);
        // A partial refresh runs only when the navigator returns a rectangle; a null result means
        // nothing is refreshed here.
        if (updateRange != null)
        {
            core.ActiveDocument.Refresh(core, core.DataManager, core.TempDataManager, updateRange.Value);
        }

        //束線を描く
        SetScreenPointCommand.Instance.Execute(core, x, y);

        return OperationResult.SUCCESS;
    }

    //プロパティ
    //-----------------------------------------------------------------------------------------------
    public override PCBDetailCmdExecuteType ExecuteType
    {
        get { return PCBDetailCmdExecuteType.CREATE_NET; }
    }
}

/// <summary>
/// 寸法作成モード
/// </summary>
internal sealed class CreatePadDimensionCommand : DetailCommandBase
{
    private static CreatePadDimensionCommand _instance;

    //コンストラクタ
    private CreatePadDimensionCommand() { }

    public static CreatePadDimensionCommand GetInstance()
    {
        if (_instance == null)
        {
            _instance = new CreatePadDimensionCommand();
        }
        return _instance;
    }

    //フィールドにアクセスするメソッド、コントロールイベントメソッド
    //-----------------------------------------------------------------------------------------------

    public override OperationResult Execute3(IPCBDataCore core, int x, int y, DetailCommandModeManager mgr)
    {
        // Called first, as in the other handlers, before any point is converted.
        bool isViewMove = MoveScreenCommand.Instance.Execute(core, x, y);
        // Stays null unless the DIRECT branch sets it. A null value selects the full temp redraw
        // below.
        System.Nullable<RectangleL> updateRange = null;
        if (core.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.DIRECT)
        {
            // In DIRECT mode, the navigator works in pad-stack-centre mode on the current layer
            // and returns the rectangle to refresh.
            updateRange = CreateDimensionNavigaterCommand.Instance.Execute(
                core, x, y, CreateDimensionNavigaterCommand.NavigationMode.PadStackCenter,core.Environment.CurrentLayer);
        }
        else if (core.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.LIBRARYPART_RECT_PADSTACK)
        {
            // In library-part rectangular pad-stack mode, the dimensions in the temp objects
            // follow the cursor instead of using the navigator.
            AbstractModeSetting setting = core.Environment.GetModeSetting(core.CommandManager.CurrentType);
            PointL logicPoint = core.GetLogicPoint(new Point(x, y));
            foreach (int oid in core.TempDataManager.Objects.Keys)
            {
                // Temp objects that are not AbstractDimension give null from the 'as' cast and are
                // skipped. Every dimension found gets its point set to the cursor.
                AbstractDimension dimension = core.TempDataManager.Objects[oid] as AbstractDimension;
                if (dimension == null)
                {
                    continue;
                }
                dimension.SharedPointX = logicPoint.X;
                dimension.SharedPointY = logicPoint.Y;

                //テキストが中央配置ならば位置を調整する
                if (setting.SharedDimensionTextHorizontalType == DimensionTextHorizontalType.Center)
                {
                    // The text is recentred only for the Center horizontal type; other types keep
                    // their text point as it is.
                    dimension.MoveTextPointToCenter();
                }
            }
        }

        //プレビュー
        if (updateRange.HasValue)
        {
            // The partial refresh is used only in DIRECT mode with a returned rectangle. The
            // library-part branch and any other creating mode fall through to the full temp
            // redraw.
            core.ActiveDocument.Refresh(core, core.DataManager, core.TempDataManager, updateRange.Value);
        }
        else
        {
            core.ActiveDocument.BeforeDrawTemporary();
            core.ActiveDocument.DrawTempObjects(core.Environment, core.DataManager, core.TempDataManager);
            core.ActiveDocument.AfterDrawTemporary();
            core.ActiveDocument.SetDevice();
        }

        //束線を描く
        SetScreenPointCommand.Instance.Execute(core, x, y);

        return OperationResult.SUCCESS;
    }

    //プロパティ
    //-----------------------------------------------------------------------------------------------
    public override PCBDetailCmdExecuteType ExecuteType
    {
        get { return PCBDetailCmdExecuteType.CREATE_PADDIMENSION; }
    }
}
/// <summary>
/// パッドスタック配置モード
/// </summary>
internal sealed class CreatePadStackCommand : DetailCommandBase
{
    private static CreatePadStackCommand _instance;

    //コンストラクタ
    private CreatePadStackCommand() { }

    public static CreatePadStackCommand GetInstance()
    {
        if (_instance == null)
        {
            _instance = new CreatePadStackCommand();
        }
        return _instance;
    }

    //フィールドにアクセスするメソッド、コントロールイベントメソッド
    //-----------------------------------------------------------------------------------------------

    public override OperationResult Execute3(IPCBDataCore core, int x, int y, DetailCommandModeManager mgr)
    {
        // Called first, as in the other handlers, before the cursor is converted.
        bool isViewMove = MoveScreenCommand.Instance.Execute(core, x, y);
        // Nothing moves unless the temp data holds at least one pad stack; the screen point is
        // still updated.
        if (core.TempDataManager.Objects.PadStackIDs.Any())
        {
            PointL logicPoint = core.GetLogicPoint(new Point(x, y));

            // The centres of the first and last pad stacks in PadStackIDs order are used as the
            // reference points for the move.
            PointL centerAtGenerate = core.TempDataManager.Objects[core.TempDataManager.Objects.PadStackIDs.First()].CenterPoint();
            PointL endAtGenerate = core.TempDataManager.Objects[core.TempDataManager.Objects.PadStackIDs.Last()].CenterPoint();
            // Subtracting diffPoint from every pad stack puts the first centre on the cursor and
            // keeps the group's layout. For example, a first centre (1000,500) and cursor
            // (1200,700) give diff (-200,-200), so every pad stack moves by (+200,+200).
            PointL diffPoint = new PointL(centerAtGenerate.X - logicPoint.X, centerAtGenerate.Y - logicPoint.Y);

            // With SnapToCenter, half the offset from the first centre to the last is added, so
            // the midpoint of those two centres lands on the cursor. Continuing the example with
            // the last centre at (3000,500): diff.X becomes 800, the first X becomes 200, the last
            // becomes 2200, and their midpoint is 1200.
            if(Renrano.Data.Serialize.Config.AbstractConfig.PinDialog.SnapToCenter)
            {
                diffPoint.X += (endAtGenerate.X - centerAtGenerate.X) / 2;
                diffPoint.Y += (endAtGenerate.Y - centerAtGenerate.Y) / 2;
            }

            // Every pad stack moves by the same offset, so their relative positions stay as they
            // are.
            foreach (int oid in core.TempDataManager.Objects.PadStackIDs)
            {
                AbstractData d = core.TempDataManager.Objects[oid];
                d.SharedPointX = d.SharedPointX - diffPoint.X;
                d.SharedPointY = d.SharedPointY - diffPoint.Y;
            }

            //プレビュー
            core.ActiveDocument.BeforeDrawTemporary();
            core.ActiveDocument.DrawTempObjects(core.Environment, core.DataManager, core.TempDataManager);
            core.ActiveDocument.AfterDrawTemporary();
            core.ActiveDocument.SetDevice();
        }
        //束線を描く
        SetScreenPointCommand.Instance.Execute(core, x, y);

        return OperationResult.SUCCESS;
    }

    //プロパティ
    //-----------------------------------------------------------------------------------------------
    public override PCBDetailCmdExecuteType ExecuteType
    {
        get { return PCBDetailCmdExecuteType.CREATE_PADSTACK; }
    }
}
/// <summary>
/// ポリゴン作成モード
/// </summary>
internal sealed class CreatePolygonCommand2 : DetailCommandBase
{
    private static CreatePolygonCommand2 _instance;

    //コンストラクタ
    private CreatePolygonCommand2() { }

    public static CreatePolygonCommand2 GetInstance()
    {
        if (_instance == null)
        {
            _instance = new CreatePolygonCommand2();
        }
        return _instance;
    }

    //フィールドにアクセスするメソッド、コントロールイベントメソッド
    //-----------------------------------------------------------------------------------------------

    public override OperationResult Execute3(IPCBDataCore core, int x, int y, DetailCommandModeManager mgr)
    {
        // Called first, as in the other handlers, before the cursor is converted.
        bool isViewMove = MoveScreenCommand.Instance.Execute(core, x, y);
        // The vertex list changes only when a polygon exists in the temp data; the redraw below
        // runs either way.
        if (core.TempDataManager.Objects.PolygonIDs.Any())
        {
            AbstractModeSetting setting = core.Environment.GetModeSetting(core.CommandManager.CurrentType);
            PointL logicPoint = core.GetLogicPoint(new Point(x, y));

            // Only the first polygon in PolygonIDs is extended.
            AbstractData data = core.TempDataManager.Objects[core.TempDataManager.Objects.PolygonIDs.First()];
            string netName = data.SharedNetName;

            // Passes the cursor to PathVertexLogic.AddTailVertex with the polygon's own vertex
            // list, so that list is changed in place.
            PathVertexLogic.AddTailVertex(core, setting, logicPoint, data.SharedPathVertexes);
            // Drops data cached from the vertex list that has just changed.
            data.ClearCache();

            //ハイライトのクリアのためにカーソルアクティベートする
            core.TempDataManager.NavigationObjects.Clear();
        }
        //ポリゴンのプレビュー
        core.ActiveDocument.BeforeDrawTemporary();
        // Runs whether or not a polygon was updated, so the preview is redrawn on every move.
        core.ActiveDocument.DrawTempObjects(core.Environment, core.DataManager, core.TempDataManager);
        core.ActiveDocument.AfterDrawTemporary();
        core.ActiveDocument.SetDevice();
        //束線を描く
        SetScreenPointCommand.Instance.Execute(core, x, y);

        return OperationResult.SUCCESS;
    }

    //プロパティ
    //-----------------------------------------------------------------------------------------------
    public override PCBDetailCmdExecuteType ExecuteType
    {
        get { return PCBDetailCmdExecuteType.CREATE_POLYGON; }
    }
}
/// <summary>
/// コッパー作成モード
/// </summary>
internal sealed class CreateCopperCommand2 : DetailCommandBase
{
    private static CreateCopperCommand2 _instance;

    //コンストラクタ
    private CreateCopperCommand2() { }

    public static CreateCopperCommand2 GetInstance()
    {
        if (_instance == null)
        {
            _instance = new CreateCopperCommand2();
        }
        return _instance;
    }

    //フィールドにアクセスするメソッド、コントロールイベントメソッド
    //-----------------------------------------------------------------------------------------------

    public override OperationResult Execute3(IPCBDataCore core, int x, int y, DetailCommandModeManager mgr)
    {
        // Called first, as in the other handlers, before any point is converted.
        bool isViewMove = MoveScreenCommand.Instance.Execute(core, x, y);
        System.Nullable<RectangleL> updateRange = null;
        if (core.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.DIRECT)
        {
            //control押下時はナビ線を消す -> コッパーナビ線作らないようにする
            if (!KeyState.Instance.IsControlKeyDown)
            {
                // With Control held, the navigator is not called. updateRange stays null, so this
                // DIRECT branch draws nothing on that move.
                updateRange = CreateCopperNavigaterCommand.Instance.Execute(core, x, y);
            }

            //プレビュー
            if (updateRange != null)
            {
                // DIRECT mode has no full temp redraw; only the navigator's rectangle is
                // refreshed.
                core.ActiveDocument.Refresh(core, core.DataManager, core.TempDataManager, updateRange.Value);
            }
        }
        else
        {
            // Outside DIRECT mode, only the first dynamic copper in DynamicCopperIDs is edited.
            if (core.TempDataManager.Objects.DynamicCopperIDs.Any())
            {
                AbstractModeSetting setting = core.Environment.GetModeSetting(core.CommandManager.CurrentType);
                PointL logicPoint = core.GetLogicPoint(new Point(x, y));

                AbstractData data = core.TempDataManager.Objects[core.TempDataManager.Objects.DynamicCopperIDs.First()];

                // The tail vertex is updated only once the copper already has at least three
                // vertexes. With two, this move changes nothing and only redraws.
                if (data.SharedPathVertexes.Count >= 3)
                {
                    string netName = data.SharedNetName;
                    // Changes the copper's vertex list in place with the cursor point, as in the
                    // polygon handler.
                    PathVertexLogic.AddTailVertex(core, setting, logicPoint, data.SharedPathVertexes);
                    // Drops data cached from the vertex list that has just changed.
                    data.ClearCache();

                    //ハイライトのクリアのためにカーソルアクティベートする
                    core.TempDataManager.NavigationObjects.Clear();
                }
            }

            //プレビュー
            core.ActiveDocument.BeforeDrawTemporary();
            // Runs in every non-DIRECT move, even when no vertex changed.
            core.ActiveDocument.DrawTempObjects(core.Environment, core.DataManager, core.TempDataManager);
            core.ActiveDocument.AfterDrawTemporary();
            core.ActiveDocument.SetDevice();
        }

        //束線を描く
        SetScreenPointCommand.Instance.Execute(core, x, y);

        return OperationResult.SUCCESS;
    }

    //プロパティ
    //-----------------------------------------------------------------------------------------------
    public override PCBDetailCmdExecuteType ExecuteType
    {
        get { return PCBDetailCmdExecuteType.CREATE_COPPER; }
    }
}

/// <summary>
/// 矩形アセンブリエリア作成モード
/// </summary>
internal sealed class CreateRectangleAssemblyAreaCommand : DetailCommandBase
{
    private static CreateRectangleAssemblyAreaCommand _instance;

    //コンストラクタ
    private CreateRectangleAssemblyAreaCommand() { }

    public static CreateRectangleAssemblyAreaCommand GetInstance()
    {
        if (_instance == null)
        {
            _instance = new CreateRectangleAssemblyAreaCommand();
        }
        return _instance;
    }

    //フィールドにアクセスするメソッド、コントロールイベントメソッド
    //-----------------------------------------------------------------------------------------------

    public override OperationResult Execute3(IPCBDataCore core, int x, int y, DetailCommandModeManager mgr)
    {
        // Called first, as in the other handlers, before the cursor is converted.
        bool isViewMove = MoveScreenCommand.Instance.Execute(core, x, y);
        // The stored first click and the current cursor are the two corners of the rectangle. No
        // creating mode is checked here, unlike the cutout and rectangle copper handlers.
        PointL firstPoint = core.Environment.CircleFirstClickPoint;
        PointL currentPoint = core.GetLogicPoint(new Point(x, y));
        // Called before the redraw, so whatever the outline call leaves in the temp data is what
        // gets drawn.
        VoidOutlineCommand.GetInstance().CreateOutline(core, firstPoint, currentPoint);

        //+++++++++++++++++++++++++++++++++++++++++++++++++++++++++
        //プレビュー
        //+++++++++++++++++++++++++++++++++++++++++++++++++++++++++

        core.ActiveDocument.BeforeDrawTemporary();
        // The full temp redraw runs on every move in this mode.
        core.ActiveDocument.DrawTempObjects(core.Environment, core.DataManager, core.TempDataManager);
        core.ActiveDocument.AfterDrawTemporary();
        core.ActiveDocument.SetDevice();

        //束線を描く
        SetScreenPointCommand.Instance.Execute(core, x, y);

        return OperationResult.SUCCESS;
    }

    //プロパティ
    //-----------------------------------------------------------------------------------------------
    public override PCBDetailCmdExecuteType ExecuteType
    {
        get { return PCBDetailCmdExecuteType.CREATE_RECTANGLE_ASSEMBLYAREA; }
    }
}


/// <summary>
/// 矩形カットアウト作成モード
/// </summary>
internal sealed class CreateRectangleCutoutCommand : DetailCommandBase
{
    private static CreateRectangleCutoutCommand _instance;

    //コンストラクタ
    private CreateRectangleCutoutCommand() { }

    public static CreateRectangleCutoutCommand GetInstance()
    {
        if (_instance == null)
        {
            _instance = new CreateRectangleCutoutCommand();
        }
        return _instance;
    }

    //フィールドにアクセスするメソッド、コントロールイベントメソッド
    //-----------------------------------------------------------------------------------------------

    public override OperationResult Execute3(IPCBDataCore core, int x, int y, DetailCommandModeManager mgr)
    {
        // Called first, as in the other handlers, before any point is converted.
        bool isViewMove = MoveScreenCommand.Instance.Execute(core, x, y);
        if (core.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.DIRECT)
        {
            // In DIRECT mode, the cutout navigator returns an optional rectangle; only that area
            // is refreshed, and a null result refreshes nothing.
            System.Nullable<RectangleL> updateRange = CreateCutoutNavigaterCommand.Instance.Execute(core, x, y);
            if (updateRange.HasValue)
            {
                core.ActiveDocument.Refresh(core, core.DataManager, core.TempDataManager, updateRange.Value);
            }
        }
        else
        {
            // Otherwise the rectangle runs from the stored first click to the cursor, built the
            // same way as in the assembly-area handler.
            PointL firstPoint = core.Environment.CircleFirstClickPoint;
            PointL currentPoint = core.GetLogicPoint(new Point(x, y));
            VoidOutlineCommand.GetInstance().CreateOutline(core, firstPoint, currentPoint);

            //+++++++++++++++++++++++++++++++++++++++++++++++++++++++++
            //プレビュー
            //+++++++++++++++++++++++++++++++++++++++++++++++++++++++++

            core.ActiveDocument.BeforeDrawTemporary();
            // This full redraw belongs only to the non-DIRECT branch.
            core.ActiveDocument.DrawTempObjects(core.Environment, core.DataManager, core.TempDataManager);
            core.ActiveDocument.AfterDrawTemporary();
            core.ActiveDocument.SetDevice();
        }

        //束線を描く
        SetScreenPointCommand.Instance.Execute(core, x, y);

        return OperationResult.SUCCESS;
    }

    //プロパティ
    //-----------------------------------------------------------------------------------------------
    public override PCBDetailCmdExecuteType ExecuteType
    {
        get { return PCBDetailCmdExecuteType.CREATE_RECTANGLE_CUTOUT; }
    }
}
/// <summary>
/// 矩形コッパー作成モード
/// </summary>
internal sealed class CreateRectangleCopperCommand : DetailCommandBase
{
    private static CreateRectangleCopperCommand _instance;

    //コンストラクタ
    private CreateRectangleCopperCommand() { }

    public static CreateRectangleCopperCommand GetInstance()
    {
        if (_instance == null)
        {
            _instance = new CreateRectangleCopperCommand();
        }
        return _instance;
    }

    //フィールドにアクセスするメソッド、コントロールイベントメソッド
    //-----------------------------------------------------------------------------------------------

    public override OperationResult Execute3(IPCBDataCore core, int x, int y, DetailCommandModeManager mgr)
    {
        // Called first, as in the other handlers, before any point is converted.
        bool isViewMove = MoveScreenCommand.Instance.Execute(core, x, y);
        if (core.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.DIRECT)
        {
            //control押下時はナビ線を消す -> コッパーナビ線作らないようにする
            if(!KeyState.Instance.IsControlKeyDown)
            {
                // Same DIRECT handling as CreateCopperCommand2: with Control held there is no
                // navigator call and no refresh on that move.
                System.Nullable<RectangleL> updateRange = CreateCopperNavigaterCommand.Instance.Execute(core, x, y);
                if (updateRange.HasValue)
                {
                    core.ActiveDocument.Refresh(core, core.DataManager, core.TempDataManager, updateRange.Value);
                }
            }
        }
        else
        {
            // Otherwise the rectangle runs from the stored first click to the cursor, built the
            // same way as in the cutout handler.
            PointL firstPoint = core.Environment.CircleFirstClickPoint;
            PointL currentPoint = core.GetLogicPoint(new Point(x, y));
            VoidOutlineCommand.GetInstance().CreateOutline(core, firstPoint, currentPoint);

            //+++++++++++++++++++++++++++++++++++++++++++++++++++++++++
            //プレビュー
            //+++++++++++++++++++++++++++++++++++++++++++++++++++++++++

            core.ActiveDocument.BeforeDrawTemporary();
            // This full redraw belongs only to the non-DIRECT branch.
            core.ActiveDocument.DrawTempObjects(core.Environment, core.DataManager, core.TempDataManager);
            core.ActiveDocument.AfterDrawTemporary();
            core.ActiveDocument.SetDevice();
        }

        //束線を描く
        SetScreenPointCommand.Instance.Execute(core, x, y);

        // The result is SUCCESS on every path, as in all handlers here.
        return OperationResult.SUCCESS;
    }

    //プロパティ
    //-----------------------------------------------------------------------------------------------
    public override PCBDetailCmdExecuteType ExecuteType
    {
        // Identifies this handler as the rectangle-copper mode.
        get { return PCBDetailCmdExecuteType.CREATE_RECTANGLE_COPPER; }
    }
}
