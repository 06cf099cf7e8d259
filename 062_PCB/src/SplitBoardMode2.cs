/*
 * Mouse-move handler for the board-split mode. It always asks SplitBoardNavigaterCommand for a
 * navigator rectangle. Before routing starts it only redraws. While routing, it rebuilds the two
 * trailing segments of the first route node so that the path ends at the cursor. RouteMoveLine
 * removes the old tail objects from the temporary data, picks straight lines, an arc or a two-line
 * broken path from the mode setting's corner shape and line broken type, and adds the new objects
 * back.
 */
using System.Drawing;
using System.Linq;
using Renrano.Utility.Type;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using static Renrano.Data.PCB.PCBEnvironment;

internal sealed class SplitBoardMode2 : DetailCommandBase
{
    #region フィールド
    private static SplitBoardMode2 _instance;
    #endregion

    private SplitBoardMode2() { }

    #region プロパティ
    public static SplitBoardMode2 GetInstance() => _instance ?? (_instance = new SplitBoardMode2());
    #endregion

    #region メソッド
    public override OperationResult Execute3(IPCBDataCore dataCore, int x, int y, DetailCommandModeManager commandMode)
    {
        MoveScreenCommand.Instance.Execute(dataCore, x, y);

        // 分割ナビゲーター表示・描画
        RectangleL? navigater = SplitBoardNavigaterCommand.Instance.Execute(dataCore, x, y, CustomSplitBoardNavigater.Instance(0, StringTable.GetString(85957)));

        PCBCreatingMode creatingMode = dataCore.Environment.CreatingMode;
        // With a navigator rectangle, only that rectangle is refreshed; without one, every
        // temporary object is redrawn.
        if (creatingMode == PCBCreatingMode.NOSET)
        {
            if (navigater != null)
            {
                dataCore.ActiveDocument.Refresh(dataCore, dataCore.DataManager, dataCore.TempDataManager, (RectangleL)navigater);
            }
            else
            {
                dataCore.ActiveDocument.BeforeDrawTemporary();
                dataCore.ActiveDocument.DrawTempObjects(dataCore.Environment, dataCore.DataManager, dataCore.TempDataManager);
                dataCore.ActiveDocument.AfterDrawTemporary();
                dataCore.ActiveDocument.SetDevice();
            }
        }
        else if (creatingMode == PCBCreatingMode.ROUTE)
        {
            // モードを判定して処理を構成する
            if (dataCore.TempDataManager.Objects.LineIDs.Any() || dataCore.TempDataManager.Objects.ArcIDs.Any())
            {
                // The route is rebuilt only once the temporary data holds a line or an arc, and
                // only the first route node follows the cursor.
                var routeNode = dataCore.TempDataManager.RouteNodes.First();
                RouteMoveLine(dataCore, x, y, routeNode);
            }

            dataCore.ActiveDocument.BeforeDrawTemporary();
            if (navigater != null)
            {
                dataCore.ActiveDocument.Refresh(dataCore, dataCore.DataManager, dataCore.TempDataManager, (RectangleL)navigater);
            }
            else
            {
                dataCore.ActiveDocument.DrawTempObjects(dataCore.Environment, dataCore.DataManager, dataCore.TempDataManager);
            }

            dataCore.ActiveDocument.AfterDrawTemporary();

            dataCore.ActiveDocument.SetDevice();
        }

        SetScreenPointCommand.Instance.Execute(dataCore, x, y);

        return OperationResult.Cancel;
    }
    #endregion

    #region 共通フロー
    /// <summary>
    /// Rebuilds the pre-tail and tail segments of node in place. Their old objects are removed from
    /// the temporary objects and the segments are emptied before new ones are added, so repeated
    /// moves leave no stale pieces behind.
    /// </summary>
    static void RouteMoveLine(IPCBDataCore dataCore, int x, int y, PCBTempDataManager.RouteNode node)
    {
        AbstractModeSetting modeSetting = dataCore.Environment.GetModeSetting(dataCore.CommandManager.CurrentType);
        PointL oldPoint = node.OriginPoint;
        var clickPoint = dataCore.GetLogicPoint(new Point(x, y));

        PointL newPoint = clickPoint;

        PointL pointA;
        PointL pointB = node.TailPoint;

        foreach (PCBTempDataManager.RouteSegment item in new[]{ node.PreTailSegment, node.TailSegment })
        {
            foreach (AbstractData data in item)
            {
                dataCore.TempDataManager.Objects.Remove(data);
            }
            item.Clear();
        }

        // The broken type is updated from the origin, the tail point and the cursor before pointA
        // is computed, so pointA uses the type just chosen.
        modeSetting.SharedLineBrokenType = LineBrokenType_.GetIndicatedBrokenTypeForPCB(modeSetting.SharedLineBrokenType, oldPoint, pointB, newPoint, node.FixedTailRouteAngle(), modeSetting.SharedIsSwapLineBrokenType);
        pointA = Renrano.Utility.Math.Instance.GetBrokenPoint(oldPoint.X, oldPoint.Y, clickPoint.X, clickPoint.Y, $"{modeSetting.SharedLineBrokenType}");
        var width = modeSetting.GetThickness(dataCore);

        // _IsArcType is tested first. The angle-arc branch therefore handles only arc corners
        // whose broken type is neither FreeSkew nor FreeStreet. An arc corner whose cursor is on
        // the origin falls to the two-line branch.
        if (_IsArcType(modeSetting))
        {
            node.PreTailSegment.Add(CreateLine(oldPoint, pointA, width));
            var lastAngle = node.GetLastObjectDirectionAngle();
            var vector = AbstractVector.CreateFreeAngleArc(oldPoint, newPoint, lastAngle, modeSetting.SharedIsSwapLineBrokenType);
            node.TailSegment.Add(Create(width, vector));
            dataCore.Environment.TempEnv.CreatingArcRadius = vector.SharedRadius;
        }
        else if (_IsLinearType(modeSetting, oldPoint, newPoint))
        {
            var lastAngle = node.GetLastObjectDirectionAngle();
            var vector = AbstractVector.CreateAngleArc(oldPoint, newPoint, lastAngle, modeSetting.SharedLineBrokenType, modeSetting.SharedIsSwapLineBrokenType);
            // When no arc can be built, the pre-tail is one straight line to the cursor, the tail
            // is a zero-length line at the cursor, and the radius is reset to 0.
            if (vector == null)
            {
                node.PreTailSegment.Add(CreateLine(oldPoint, newPoint, width));
                node.TailSegment.Add(CreateLine(newPoint, newPoint, width));
                dataCore.Environment.TempEnv.CreatingArcRadius = 0;
            }
            else
            {
                node.PreTailSegment.Add(CreateLine(oldPoint, vector.StartPoint(), width));
                node.PreTailSegment.Add(Create(width, vector));
                node.TailSegment.Add(CreateLine(vector.EndPoint(), newPoint, width));
                dataCore.Environment.TempEnv.CreatingArcRadius = vector.SharedRadius;
            }
        }
        else
        {
            // Plain corners give origin to pointA, then pointA to cursor; CreatingArcRadius is
            // left unchanged here.
            node.PreTailSegment.Add(CreateLine(oldPoint, pointA, width));
            node.TailSegment.Add(CreateLine(pointA, newPoint, width));
        }

        // Pre-tail objects are added before tail objects.
        dataCore.TempDataManager.Objects.AddRange(node.PreTailSegment);
        dataCore.TempDataManager.Objects.AddRange(node.TailSegment);
    }

    static bool _IsLinearType(AbstractModeSetting p, PointL a, PointL b)
        => p.SharedCornerShapeType == CornerShapeType.Arc && a != b;

    static bool _IsArcType(AbstractModeSetting p)
    {
        return p.SharedCornerShapeType == CornerShapeType.Arc
            && (p.SharedLineBrokenType == LineBrokenType.FreeSkew
            || p.SharedLineBrokenType == LineBrokenType.FreeStreet);
    }

    static AbstractData Create(long p, AbstractVector x)
        => x.ToData(p, 0, StringTable.GetString(85967));

    /// <summary>
    /// Builds a solid line from p to x with width y.
    /// </summary>
    static Line CreateLine(PointL p, PointL x, long y)
        => new Line(p.X, p.Y, x.X, x.Y, LineType.Solid, y, 0, StringTable.GetString(85961));
    #endregion

    #region 実行用コマンド
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.SPLIT_BOARD;
    #endregion
}
