/*
 * Handles one pointer-move step while a copper outline is being edited. After letting the screen
 * scroll, it either runs vertex navigation or, in editing mode, rebuilds the rubber-band preview
 * from the first route node's origin to the pointer. The preview is rebuilt from scratch on each
 * call: the old editing-segment objects are taken out of the temporary list, a corner shape is
 * chosen from the mode setting, and new lines or arcs go into the node's pre-tail and tail
 * segments and then into the temporary object list. A redraw follows, limited to a region when one
 * was found, and the screen point is recorded last.
 */
using System;
using System.Drawing;
using System.Linq;
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Type;

/// <summary>
/// 銅箔外周編集
/// </summary>
sealed class EditCopperOutlineMode : DetailCommandBase
{
    /// <summary>
    /// Single instance, created lazily by GetInstance; the private constructor stops other code
    /// from making more.
    /// </summary>
    static EditCopperOutlineMode instance;
    /// <summary>
    /// 銅箔外周編集
    /// </summary>
    EditCopperOutlineMode() { }

    #region typeproperty
    /// <summary>
    /// Reports this detail command as the copper outline editing one, so callers can match it by
    /// its execute type.
    /// </summary>
    public override PCBDetailCmdExecuteType ExecuteType
    {
        get
        {
            return PCBDetailCmdExecuteType.EDIT_COPPEROUTLINE;
        }
    }
    #endregion

    #region instance
    /// <summary>
    /// 銅箔外周編集するコマンドを作る
    /// </summary>
    /// <returns>銅箔外周編集コマンド</returns>
    public static EditCopperOutlineMode GetInstance()
    {
        // Creates the instance on the first call and returns that same object on every later call.
        return instance == null ? (instance = new EditCopperOutlineMode()) : instance;
    }
    #endregion

    #region commandexecute
    /// <summary>
    /// コマンドを実行する
    /// </summary>
    public override OperationResult Execute3(IPCBDataCore data, int x, int y, DetailCommandModeManager modeManager)
    {
        // Scrolling is handled first, so the logic points computed below come from the updated
        // view.
        bool isMove = MoveScreenCommand.Instance.Execute(data, x, y);
        // Stays null unless navigation returns a region or the snap state changes; null means only
        // the temporary objects are redrawn, not a region.
        RectangleL? area = null;

        // The body always ends in break, so it runs once; it gives the drawing and the later
        // SetScreenPointCommand call a single exit.
        while(true)
        {
            // Any creating mode other than NAVIGATING or EDITING skips straight to the redraw.
            switch(data.Environment.CreatingMode)
            {
                case PCBEnvironment.PCBCreatingMode.NAVIGATING:
                    {
                        //頂点のナビゲーション
                        area = EditOutlineNavigaterCommand.Instance.Execute(data, x, y);
                        break;
                    }
                case PCBEnvironment.PCBCreatingMode.EDITING:
                    {
                        // If no setting exists for the current command type, the method returns at
                        // once and skips both the redraw and SetScreenPointCommand.
                        AbstractModeSetting? setting = data.Environment.GetModeSetting(data.CommandManager.CurrentType);

                        if(setting == null)
                        {
                            return OperationResult.WINDOW_IS_CLOSED;
                        }

                        // The custom snap is read as an EditCopperOutlineSnap: its TargetID picks
                        // the outline object being edited, and a SnappingVoidID of -1 means
                        // nothing is snapped.
                        EditCopperOutlineSnap nsnTmp = data.Environment.CustomSnap as EditCopperOutlineSnap;
                        // Snap state before the rebuild; it is compared with the state afterwards
                        // to decide whether the outline's area must be refreshed.
                        bool wasSnapping = nsnTmp.SnappingVoidID != -1;
                        AbstractVoid? bvTmp = data.DataManager.Objects[nsnTmp.TargetID] as AbstractVoid;
                        data.GetDxy(new Point(x, y));
                        // Requires at least one route node, because First throws on an empty
                        // sequence; the preview is always built on the first node.
                        PCBTempDataManager.RouteNode node = data.TempDataManager.RouteNodes.First();
                        // firstPoint is the fixed start of the rubber band, while logicPoint and
                        // point3 are both the pointer position in logic coordinates.
                        PointL firstPoint = node.OriginPoint;
                        PointL logicPoint = data.GetLogicPoint(new Point(x, y));
                        PointL point3 = logicPoint;
                        PointL lastObjectEndPoint = node.TailPoint;
                        int sharedLayer = bvTmp!.SharedLayer;

                        // Each object in every editing segment is removed from the temporary list
                        // and the segment is emptied, so previews from earlier steps do not pile
                        // up.
                        foreach(PCBTempDataManager.RouteSegment segTmp in node.EditingSegments)
                        {
                            foreach(AbstractData objTmp in segTmp)
                            {
                                data.TempDataManager.Objects.Remove(objTmp);
                            }
                            segTmp.Clear();
                        }

                        long? direction = null;
                        // A previous direction exists only when there is at least one committed
                        // segment; with none, the corner type is worked out without it.
                        if(node.Segments.Count > 0)
                        {
                            // The line angle of the last committed segment is the direction the
                            // new corner continues from.
                            PCBTempDataManager.RouteSegment seg = node.Segments[node.Segments.Count - 1];
                            direction = seg.GetLineAngle();
                        }

                        // The bend type is worked out from the current type, the origin, the
                        // node's tail point, the pointer, the previous direction and the swap
                        // flag, then written back to the setting, so the next step starts from
                        // this choice.
                        setting.SharedLineBrokenType = LineBrokenType_.GetIndicatedBrokenTypeForPCB(setting.SharedLineBrokenType
                            , firstPoint, lastObjectEndPoint, point3, direction, setting.SharedIsSwapLineBrokenType);

                        // Bend point between the origin and the pointer for the chosen bend type,
                        // which is passed by its name string; both the straight-line branch and
                        // the free-angle pre-tail use it.
                        PointL center = Renrano.Utility.Math.Instance.GetBrokenPoint(firstPoint.X, firstPoint.Y
                            , logicPoint.X, logicPoint.Y, setting.SharedLineBrokenType.ToString());

                        // Arc corners with a FreeSkew or FreeStreet bend take a free-angle arc
                        // that runs from the origin to the pointer.
                        if(setting.SharedCornerShapeType == CornerShapeType.Arc
                            && (setting.SharedLineBrokenType == LineBrokenType.FreeSkew || setting.SharedLineBrokenType == LineBrokenType.FreeStreet))
                        {
                            // When a pre-tail segment exists, it gets a line from the origin to
                            // the bend point, drawn in the setting's line type.
                            node.PreTailSegment?.Add(new Line(firstPoint.X, firstPoint.Y, center.X
                                , center.Y, setting.SharedLineType, bvTmp.SharedLineThickness, sharedLayer, bvTmp.SharedLayerType));

                            long? lastDirection = node.GetLastObjectDirectionAngle();
                            // The arc is built from the origin, the pointer, the direction of the
                            // node's last object and the swap flag.
                            var vector = AbstractVector.CreateFreeAngleArc(firstPoint, point3, lastDirection, setting.SharedIsSwapLineBrokenType);

                            var data1 = vector.ToData(bvTmp.SharedLineThickness, sharedLayer, bvTmp.SharedLayerType);
                            data1.SharedLineType = setting.SharedLineType;
                            node.TailSegment.Add(data1);

                            // The arc's radius is stored in the temporary environment.
                            data.Environment.TempEnv.CreatingArcRadius = vector.SharedRadius;
                        }
                        else if(setting.SharedCornerShapeType == CornerShapeType.Arc && firstPoint != point3)
                        {
                            // Arc corners with any other bend type are tried only when the pointer
                            // is away from the origin; the arc has to meet the set angle.
                            long? lastObjectDirection = node.GetLastObjectDirectionAngle();
                            AbstractVector? vector = AbstractVector.CreateAngleArc(firstPoint, point3
                                , lastObjectDirection, setting.SharedLineBrokenType, setting.SharedIsSwapLineBrokenType);

                            //設定角度を満たしていないとき
                            if(vector == null)
                            {
                                // When no arc meets the angle, a zero-length line at the origin
                                // goes into a new editing segment if there is no pre-tail, or into
                                // the existing pre-tail.
                                if(node.PreTailSegment == null)
                                {
                                    node.EditingSegments.Add(new PCBTempDataManager.RouteSegment(new Line(firstPoint.X, firstPoint.Y, firstPoint.X, firstPoint.Y, LineType.Solid
                                        , bvTmp.SharedLineThickness, sharedLayer, bvTmp.SharedLayerType)));
                                }
                                else
                                {
                                    node.PreTailSegment.Add(new Line(firstPoint.X, firstPoint.Y, firstPoint.X, firstPoint.Y, LineType.Solid
                                        , bvTmp.SharedLineThickness, sharedLayer, bvTmp.SharedLayerType));
                                }

                                // In that case the tail is a straight line from the origin to the
                                // pointer, and the stored arc radius is reset to its default.
                                node.TailSegment.Add(new Line(firstPoint.X, firstPoint.Y, logicPoint.X, logicPoint.Y, LineType.Solid
                                    , bvTmp.SharedLineThickness, sharedLayer, bvTmp.SharedLayerType));
                                data.Environment.TempEnv.CreatingArcRadius = default;
                            }
                            else
                            {
                                // With a valid arc, the pre-tail gets a lead-in line from the
                                // origin to the arc's start and then the arc; without a pre-tail
                                // neither is added, and only the tail line is built.
                                if(node.PreTailSegment != null)
                                {
                                    node.PreTailSegment.Add(new Line(firstPoint.X, firstPoint.Y, vector.SharedStartPointX, vector.SharedStartPointY
                                        , LineType.Solid, bvTmp.SharedLineThickness, sharedLayer, bvTmp.SharedLayerType));
                                    node.PreTailSegment.Add(vector.ToData(bvTmp.SharedLineThickness, sharedLayer, bvTmp.SharedLayerType));
                                }

                                // The tail runs straight from the arc's end point to the pointer.
                                node.TailSegment.Add(((AbstractVector)new VectorLine(vector.EndPoint(), logicPoint)).ToData(bvTmp.SharedLineThickness, sharedLayer, bvTmp.SharedLayerType));
                                data.Environment.TempEnv.CreatingArcRadius = vector.SharedRadius;
                            }
                        }
                        else
                        {
                            // Every other case, meaning a non-arc corner or an arc with the
                            // pointer on the origin, draws two straight lines: origin to bend
                            // point (in the pre-tail, if there is one) and bend point to pointer.
                            node.PreTailSegment?.Add(new Line(firstPoint.X, firstPoint.Y, center.X
                                , center.Y, LineType.Solid, bvTmp.SharedLineThickness, sharedLayer, bvTmp.SharedLayerType));
                            node.TailSegment.Add(new Line(center.X, center.Y, point3.X
                                , point3.Y, LineType.Solid, bvTmp.SharedLineThickness, sharedLayer, bvTmp.SharedLayerType));
                        }

                        // Only the pre-tail and tail objects are added to the temporary list here.
                        if(node.PreTailSegment != null)
                        {
                            data.TempDataManager.Objects.AddRange(node.PreTailSegment);
                        }

                        data.TempDataManager.Objects.AddRange(node.TailSegment);

                        // If snapping started or stopped during this step, the outline object's
                        // whole area is refreshed so it is redrawn in that region.
                        bool isSnapping = nsnTmp.SnappingVoidID != -1;
                        if(wasSnapping != isSnapping)
                        {
                            area = (RectangleL)bvTmp.GetArea();
                        }
                    }
                    break;
            }
            // Temporary drawing is bracketed by BeforeDrawTemporary and AfterDrawTemporary, and
            // SetDevice comes after both.
            data.ActiveDocument.BeforeDrawTemporary();
            // A region refresh is used when an area was produced; otherwise only the temporary
            // objects are drawn.
            if(area.HasValue)
            {
                data.ActiveDocument.Refresh(data, data.DataManager, data.TempDataManager, area.Value);
            }
            else
            {
                data.ActiveDocument.DrawTempObjects(data.Environment, data.DataManager, data.TempDataManager);
            }
            data.ActiveDocument.AfterDrawTemporary();
            data.ActiveDocument.SetDevice();
            break;
        }

        // The pointer is recorded as the screen point after drawing.
        SetScreenPointCommand.Instance.Execute(data, x, y);
        return OperationResult.WINDOW_IS_CLOSED;
    }

    #endregion
}
