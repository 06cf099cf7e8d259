/*
 * Models a rectangular routing area as a grid of Node objects keyed by snapped coordinates, where
 * each node's To collection holds its links to its four neighbours. NodeInitialize builds fresh
 * nodes over the snapped map rectangle and CreateAllLink links neighbouring linkable nodes.
 * UpdateLinkForBarricades and the wire passes then mark blocked nodes and cut links, and
 * UpdateLink runs that whole sequence in order. Search marks set through SetIsDone and SetNodeCost
 * are recorded so that ResetNode can undo them. HasErrorForWire and its helpers test candidate
 * path segments by coordinates against the Barricades and Wires sets directly, not through the
 * node graph, and let pin endpoints sit inside rectangles under distance rules.
 */
using Renrano.Utility.Calc;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace Renrano.AutoRouter.Engine
{
    public class Route
    {
        /// <summary>
        /// Lower bound applied by the SnapStep setter. The constructor writes the field directly,
        /// so a smaller step passed there is kept.
        /// </summary>
        private const long MinGridSnap = 254000000;

        private Renrano.Utility.Calc.CoordinatesConverter cc = Renrano.Utility.Calc.CoordinatesConverter.Instance;
        /// <summary>
        /// Kept in insertion order. RemoveLastRelayNode takes from the end of this list.
        /// </summary>
        private List<Node> relayNodes = new List<Node>();
        /// <summary>
        /// Filled by tempLengthyLineFormating with the nodes at the snapped ends of each
        /// axis-aligned wire, and emptied at the start of each wire pass.
        /// </summary>
        private HashSet<Node> wireVertexNodes = new HashSet<Node>();
        /// <summary>
        /// Grid points on both sides of every link that a wire pass cut. The set is cleared at the
        /// start of UpdateLink and UpdateLinkForWires, so it only covers the latest pass.
        /// </summary>
        private HashSet<PointL> updateWireGridList = new HashSet<PointL>();
        /// <summary>
        /// Points whose search state was changed through SetIsDone or SetNodeCost. ResetNode calls
        /// Rest on each of them and then empties the list, and duplicates are allowed.
        /// </summary>
        private List<PointL> prevAddedPoints;
        private HashSet<RectangleL> barricades;
        private HashSet<LineF> wires;
        private Dictionary<PointL, Node> nodes;
        private int numOfCol;
        private int numOfRow;
        private long snapStep = -1;
        private long sigLineWidth;
        private RectangleL mapRectangle;
        private PointL logicStart;
        private PointL logicGoal;
        private PointL snapGoal;
        private PointL snapStart;
        private PointL realGoal;
        private PointL realStart;
        private bool isStartVal;
        private bool isGoalVal;
        private bool isGoalPinObj;
        private bool isStartPinObj;
        private string goalNetName;
        private string startNetName;
        private DrawerDirection startDrawerDir;
        private DrawerDirection goalDrawerDir;

        /// <summary>
        /// The step must be set before the rectangle is snapped, because onGridValue divides by it,
        /// so a zero step makes construction throw. The wire and barricade sets start empty, so the
        /// first build has nothing to block.
        /// </summary>
        public Route(RectangleL rect, long snapStep)
        {
            Nodes = new Dictionary<PointL, Node>();

            this.snapStep = snapStep;
            MapRectangle = MapRectangleOnGrid(rect);
            NodeInitialize();

            Barricades = new HashSet<RectangleL>();
            prevAddedPoints = new List<PointL>();
            Wires = new HashSet<LineF>();

            IsGoalPinObj = false;
            IsStartPinObj = false;
        }

        /// <summary>
        /// Empties the node map but keeps the relay nodes, the wire vertex set and the step. Until
        /// NodeInitialize runs again, any code that indexes Nodes directly, such as CreateAllLink,
        /// throws KeyNotFoundException.
        /// </summary>
        public void clearInternalDS()
        {
            this.Nodes.Clear();
            this.Barricades.Clear();
            this.prevAddedPoints.Clear();
            this.Wires.Clear();
        }
        public HashSet<RectangleL> Barricades { get => barricades; set => barricades = value; } // 장애물 컨테이너
        public HashSet<LineF> Wires { get => wires; set => wires = value; }// 기존에 그려진 배선들 목록
        public Dictionary<PointL, Node> Nodes { get => nodes; set => nodes = value; } // 길찾기에 쓰이는 점들

        public HashSet<Node> WireVertexNodes { get => wireVertexNodes; }
        /// <summary>
        /// CreateAllLink loops over these counts and indexes Nodes without checking for the key. If
        /// they are set to values larger than the grid NodeInitialize built, that loop throws.
        /// </summary>
        public int NumOfCol { get => numOfCol; set => numOfCol = value; }
        public int NumOfRow { get => numOfRow; set => numOfRow = value; }
        public long SnapStep // 그리드 간격
        {
            get { return snapStep; }
            // A step below MinGridSnap is raised to it. The grid is rebuilt only when the step
            // actually changes, and the rebuild makes new Node objects, so every flag and link is
            // lost and has to be recreated with CreateAllLink or UpdateLink.
            set
            {
                if (value < MinGridSnap)
                {
                    value = MinGridSnap;
                }
                if (snapStep != value)
                {
                    snapStep = value;
                    NodeInitialize();
                }
            }
        }

        public long SigLineWidth { get => sigLineWidth; set => sigLineWidth = value; }// 신호 선의 두께
        public RectangleL MapRectangle { get => mapRectangle; set => mapRectangle = value; } // 총 계산에 동원될 사각형이다.
        /// <summary>
        /// A read-only view over the live list, so later calls to AddRelayNode show through it.
        /// </summary>
        public ReadOnlyCollection<Node> RelayNodes
        {
            get
            {
                return relayNodes.AsReadOnly();
            }
        }
        public void AddRelayNode(Node point)
        {
            this.relayNodes.Add(point);
        }
        public void ClearRelayNode()
        {
            this.relayNodes.Clear();
        }
        /// <summary>
        /// RemoveAt(-1) throws on an empty list, so at least one relay node must exist.
        /// </summary>
        public void RemoveLastRelayNode()
        {
            relayNodes.RemoveAt(relayNodes.Count - 1);
        }
        /// <summary>
        /// A linear scan that stops at the first rectangle containing the point. With no barricades
        /// it returns false.
        /// </summary>
        public bool ContainInBarricads(PointL pt)
        {
            bool tmpIsContained = false;
            foreach(var tmpBcad in this.barricades)
            {
                if (tmpBcad.Contains(pt)) { tmpIsContained = true; break; }
            }
            return tmpIsContained;
        }
        /// <summary>
        /// RealStart and RealGoal are matched exactly against path points in HasErrorForWire and
        /// isExistObstacleForLogicPnt. LogicStart and LogicGoal are the grid points checked in
        /// their place, and the wire passes leave them linkable.
        /// </summary>
        public PointL LogicStart { get => logicStart; set => logicStart = value; }
        public PointL LogicGoal { get => logicGoal; set => logicGoal = value; }
        public PointL SnapGoal { get => snapGoal; set => snapGoal = value; }
        public PointL SnapStart { get => snapStart; set => snapStart = value; }
        public PointL RealGoal { get => realGoal; set => realGoal = value; }
        public PointL RealStart { get => realStart; set => realStart = value; }
        public bool IsStartVal { get => isStartVal; set => isStartVal = value; }
        public bool IsGoalVal { get => isGoalVal; set => isGoalVal = value; }
        public bool IsGoalPinObj { get => isGoalPinObj; set => isGoalPinObj = value; }
        public bool IsStartPinObj { get => isStartPinObj; set => isStartPinObj = value; }
        public string GoalNetName { get => goalNetName; set => goalNetName = value; }
        public string StartNetName { get => startNetName; set => startNetName = value; }
        public DrawerDirection StartDrawerDir { get => startDrawerDir; set => startDrawerDir = value; }
        public DrawerDirection GoalDrawerDir { get => goalDrawerDir; set => goalDrawerDir = value; }

        /// <summary>
        /// Node를 받아와서 IsDone값을 true로 만드는 함수
        /// </summary>
        /// <param name="node">IsDone값을 true로 만들 노드</param>
        public void SetIsDone(Node node)
        {
            // Dictionary indexing throws KeyNotFoundException when the node's point is not a grid
            // key. The point is recorded so that ResetNode can undo the change.
            this.nodes[node.Point].IsDone = true;
            this.prevAddedPoints.Add(node.Point);
        }

        /// <summary>
        /// Node를 받아와서 Cost값을 수정해주는 함수
        /// </summary>
        /// <param name="node">Cost값을 재설정하고자 하는 노드</param>
        /// <param name="cost">수정하고자 하는 Cost값</param>
        public void SetNodeCost(Node node, int cost)
        {
            this.nodes[node.Point].Cost = cost;
            this.prevAddedPoints.Add(node.Point);
        }
        /// <summary>
        /// Grid상에 있는 노드 중에 가장 가까운 곳의 좌표를 얻어주는 함수
        /// </summary>
        /// <param name="pt">지정된 좌표</param>
        /// <returns>Grid에 존재하는 노드의 좌표</returns>
        public PointL GetNodeKeyPoint(PointL pt)
        {
            // Snaps by truncating the offset from the map's top-left corner, not by rounding to
            // the nearest line. For example, with Left 100 and step 50, X 224 gives offset 124,
            // index 2 and X 200. A point left of or above the origin truncates toward the origin.
            long realX = MapRectangle.Left;
            long realY = MapRectangle.Top;

            int x = (int)((pt.X - realX) / SnapStep);
            int y = (int)((pt.Y - realY) / SnapStep);

            pt.X = (long)(realX + SnapStep * (x));
            pt.Y = (long)(realY + SnapStep * (y));
            return pt;
        }

        /// <summary>
        /// 맵 사각형을 그리드 상에 위치시켜주는 함수
        /// </summary>
        /// <param name="rect">지정된 맵 사각형</param>
        /// <returns>그리드 상에 위치한 맵 사각형</returns>
        private RectangleL MapRectangleOnGrid(RectangleL rect)
        {
            // Bottom is snapped into top and Top into bottom, and the swap afterwards leaves top ≤
            // bottom whichever input field is larger. Left and right are not reordered. For
            // example, with step 10, Left 3, Right 48, Top 52 and Bottom 7, the result is left 0,
            // right 50, top 10 and bottom 50.
            long left = onGridValue(rect.Left);
            long right = onGridValue(rect.Right);
            long top = onGridValue(rect.Bottom);
            long bottom = onGridValue(rect.Top);
            if (top > bottom) { long tmp = top; top = bottom; bottom = tmp; }

            RectangleL gridRect = new RectangleL(left, top, right - left, bottom - top);

            return gridRect;
        }

        /// <summary>
        /// 노드 초기화 함수
        /// </summary>
        public void NodeInitialize()
        {
            // With a step below 2 the map is left empty and every later lookup on Nodes fails.
            Nodes.Clear();
            if (SnapStep < 2) return;

            // Re-snapping also covers a step change made through the setter. The counts truncate,
            // so the line at the right or bottom edge gets no node. For example, width 40 and step
            // 10 give columns at offsets 0, 10, 20 and 30 only.
            MapRectangle = MapRectangleOnGrid(MapRectangle);
            NumOfCol = (int)(MapRectangle.Width / SnapStep);
            NumOfRow = (int)(MapRectangle.Height / SnapStep);

            for (int i = 0; i < numOfCol; i++)
            {
                for (int j = 0; j < numOfRow; j++)
                {
                    // The snapped origin is a multiple of the step, so nodeOnGrid leaves these
                    // points as they are. Every key is therefore Left + i·step, Top + j·step.
                    PointL pt = nodeOnGrid(new PointL(MapRectangle.Left + SnapStep * i, MapRectangle.Top + SnapStep * j));
                    Nodes.Add(pt, new Node(pt));
                }
            }

        }

        /// <summary>
        /// 맵 사각형과 노드 간격을 설정하는 함수
        /// </summary>
        /// <param name="mapRectangle">경계 사각형</param>
        /// <param name="snapStep">노드 간격</param>
        public void NodeInitialize(RectangleL mapRectangle, long snapStep)
        {
            // The rectangle is replaced first, but the grid is rebuilt only if the clamped step
            // differs from the current one. With an unchanged step, call NodeInitialize()
            // afterwards so the nodes cover the new rectangle.
            MapRectangle = MapRectangleOnGrid(mapRectangle);
            SnapStep = snapStep;
        }


        /// <summary>
        /// 장애물 사각형과 겹치는 모든 Node를 Incapable하도록 만들어준다.
        /// </summary>
        /// <param name="obstacles">장애물 Container</param>
        public void SetObstacleNode(List<RectangleL> obstacles)
        {

            // Sets IsLibrary rather than IsBaricade, so CreateLink and IsIncObstaclePoint do not
            // treat these nodes as barricades. They are blocked only through Linkable being false.
            RectangleL mapRect = MapRectangle;

            for (int ii = 0; ii < obstacles.Count; ii++)
            {
                long minX = mapRect.Left, maxX = mapRect.Right, minY = mapRect.Top, maxY = mapRect.Bottom, i_Left, i_Right, i_Bottom, i_Top;
                i_Left = obstacles[ii].Left;
                i_Right = obstacles[ii].Right;
                i_Bottom = obstacles[ii].Bottom;
                i_Top = obstacles[ii].Top;

                // Obstacles wholly outside the map are skipped and the rest are clipped to it. Top
                // is treated as the smaller Y and Bottom as the larger one.
                if (i_Left > maxX || i_Right < minX || i_Bottom < minY || i_Top > maxY) { continue; }
                if (i_Left < minX) { i_Left = minX; }
                if (i_Right > maxX) { i_Right = maxX; }
                if (i_Bottom > maxY) { i_Bottom = maxY; }
                if (i_Top < minY) { i_Top = minY; }


                // The loop steps from the clipped left edge, not from a grid line, and each sample
                // truncates to a column. For example, with map Left 0, step 10 and obstacle X 15
                // to 32, x takes 15 and 25, which marks columns 10 and 20.
                for (long x = i_Left; x <= i_Right; x += SnapStep)
                {
                    long realX = (int)((x - minX) / SnapStep);
                    for (long y = i_Top; y <= i_Bottom; y += SnapStep)
                    {
                        long realY = (int)((y - minY) / SnapStep);
                        PointL pnt;
                        pnt.X = (long)(minX + SnapStep * realX);
                        pnt.Y = (long)(minY + SnapStep * realY);

                        // CreateLink on an unlinkable node only clears that node's own outgoing
                        // links. Its neighbours' lists are not changed here.
                        if (Nodes.Keys.Contains(pnt)) { Nodes[pnt].IsLibrary = true; Nodes[pnt].Linkable = false; CreateLink(pnt); }
                    }
                }

            }
        }

        public void ResetNode()
        {
            // Rest runs only on points that are still keys, so entries left over from a rebuilt
            // grid are skipped. Points recorded more than once are reset more than once.
            foreach (var vv in prevAddedPoints)
            {
                if (Nodes.Keys.Contains(vv)) { Nodes[vv].Rest(); }
            }

            prevAddedPoints.Clear();
        }
        public void UpdateLink()
        {
            // The order matters. The search marks are reset and the list is emptied before new
            // Node objects replace the old ones. Links are created before barricades and wires cut
            // them, because CreateAllLink adds links and does not rebuild from scratch. The wire
            // loop below matches UpdateLinkForWires.
            ResetNode();
            NodeInitialize();
            CreateAllLink();
            UpdateLinkForBarricades();
            updateWireGridList.Clear();
            wireVertexNodes.Clear();
            foreach (var vv in Wires)
            {

                // Cuts the links between consecutive grid nodes along the wire and records its end
                // nodes. It does nothing for diagonal wires.
                tempLengthyLineFormating(vv);
                PointL stPoint = OnGridPoint(vv.StartPoint);
                if (Nodes.Keys.Contains(stPoint))
                {
                    // A wire end that snaps onto LogicStart or LogicGoal stays linkable so a route
                    // can still reach it. Any other end node becomes unlinkable and loses its own
                    // links.
                    if (stPoint != LogicGoal)
                    {
                        if (stPoint != LogicStart)
                        {
                            Nodes[stPoint].Linkable = false;
                            CreateLink(stPoint);
                        }
                    }
                }
                PointL endPoint = OnGridPoint(vv.EndPoint);
                if (Nodes.Keys.Contains(endPoint))
                {
                    if (endPoint != LogicGoal)
                    {
                        if (endPoint != LogicStart)
                        {
                            Nodes[endPoint].Linkable = false;
                            CreateLink(endPoint);
                        }
                    }
                }

                // Every node from the lower to the higher snapped end, both ends included, gets
                // the vertical or horizontal wire flag. A wire whose ends snap to one point counts
                // as vertical and marks just that node. Diagonal wires mark nothing here.
                if (stPoint.X == endPoint.X)
                {
                    PointL spt = endPoint;
                    PointL ept = stPoint;

                    if (stPoint.Y < endPoint.Y)
                    {
                        spt = stPoint;
                        ept = endPoint;
                    }
                    for (endPoint = spt; endPoint.Y <= ept.Y; endPoint.Y += SnapStep)
                    {
                        if (Nodes.Keys.Contains(endPoint))
                        {
                            Nodes[endPoint].IsSignalVWire = true;
                        }

                    }
                }
                else if (stPoint.Y == endPoint.Y)
                {
                    PointL spt = endPoint;
                    PointL ept = stPoint;

                    if (stPoint.X < endPoint.X)
                    {
                        spt = stPoint;
                        ept = endPoint;
                    }
                    for (endPoint = spt; endPoint.X <= ept.X; endPoint.X += SnapStep)
                    {
                        if (Nodes.Keys.Contains(endPoint))
                        {
                            Nodes[endPoint].IsSignalHWire = true;
                        }

                    }

                }
            }
        }
        public PointL OnGridPoint(PointL pt)
        {
            pt.X = onGridValue(pt.X);
            pt.Y = onGridValue(pt.Y);
            return pt;
        }

        /// <summary>
        /// Rounds to the nearest multiple of the step, with halves going away from zero. For
        /// example, with step 10, 14 gives 10, 15 gives 20, −14 gives −10 and −15 gives −20. For
        /// negative values, C# division truncates toward zero, which is why the half step is
        /// subtracted there. Zero stays zero.
        /// </summary>
        public long onGridValue(long val)
        {
            // 그리드 위에 있게 만들기
            long tmptt = (long)(SnapStep * ((double)1 / 2));
            long realX = tmptt;
            long xx;
            if (val > 0)
            {
                xx = ((long)(val + realX) / SnapStep) * SnapStep;
            }
            else
            {
                xx = ((long)(val - realX) / SnapStep) * SnapStep;
            }
            return xx;
        }
        public long onGridToLower(long val)
        {
            // Rounds down to a multiple of the step. Truncating division already does this for
            // non-negative values, so the loop only runs for negative input and lowers the result
            // by one step at most. For example, with step 10, −14 first gives −10, which is above
            // −14, so the result becomes −20.
            long tmptt = (long)(val / SnapStep);
            long xx = tmptt * SnapStep;

            for (var tmpVal = val; tmpVal < 0; ++tmpVal)
            {
                if (xx > val) { xx -= SnapStep; }
                else { break; }
            }
            return xx;
        }
        public long onGridToUpper(long val)
        {
            // Rounds up to a multiple of the step. Truncation toward zero already rounds negatives
            // up, so only non-negative input can be raised, by one step at most. For example, with
            // step 10, 14 gives 10 and is then raised to 20, while −14 stays −10.
            long tmptt = (long)(val / SnapStep);
            long xx = tmptt * SnapStep;

            for (var tmpVal = val; tmpVal >= 0; --tmpVal)
            {
                if (xx < val) { xx += SnapStep; }
                else { break; }
            }
            return xx;
        }
        public long distanceToNearestGrid(long val)
        {
            // Returns the non-negative distance to the closer of the two grid lines around val.
            // For example, with step 10, 16 rounds to 20 and the distances 4 and 6 give 4, while
            // 14 rounds to 10 and also gives 4.
            long tmptt = onGridValue(val);
            long xx = tmptt;

            if (xx > val)
            {
                long remain1 = (xx - (val));
                long remain2 = (val) - (xx - SnapStep);

                if (remain1 >= remain2) { return remain2; }
                return remain1;
            }

            long remain3 = val - xx;
            long remain4 = xx + SnapStep - val;
            if (remain3 < remain4) { return remain3; }
            return remain4;
        }
        /// <summary>
        /// 기초 Container가 완성된 후 장애물이 추가된 상황에 사용
        /// </summary>
        public void UpdateLinkForBarricades()
        {
            foreach (var vv in barricades)
            {
                // Unlike SetObstacleNode, the edges are rounded to the nearest line, and the Y
                // edges are ordered first so that either orientation of Top and Bottom works.
                long minX = GetSnapValue(vv.Left);
                long maxX = GetSnapValue(vv.Right);
                long tmpMinY = vv.Bottom;
                long tmpMaxY = vv.Top;

                if (tmpMinY > tmpMaxY)
                {
                    var tmpVal = tmpMinY;
                    tmpMinY = tmpMaxY;
                    tmpMaxY = tmpVal;
                }

                long minY = GetSnapValue(tmpMinY);
                long maxY = GetSnapValue(tmpMaxY);

                // When both edges round to one line, the box is widened to two lines if the
                // rectangle does not reach that line. For example, with step 10, X 12 to 14 snaps
                // to 10 and grows to 10–20, and X 16 to 18 snaps to 20 and grows to 10–20. X 5 to
                // 14 stays on column 10.
                if (minX == maxX)
                {
                    if (minX < vv.Left)
                    {
                        maxX = minX + SnapStep;
                    }
                    if (maxX > vv.Right)
                    {
                        minX = maxX - SnapStep;
                    }
                }
                if (minY == maxY)
                {
                    if (minY < tmpMinY)
                    {
                        maxY = minY + SnapStep;
                    }
                    if (maxY > tmpMaxY)
                    {
                        minY = maxY - SnapStep;
                    }
                }


                // Every node is tested against each barricade, so the cost is the node count times
                // the barricade count. Only values are changed, so it is fine to enumerate the
                // keys while doing so.
                foreach (var key in Nodes.Keys)
                {
                    if (key.X >= minX && key.X <= maxX &&
                        key.Y >= minY && key.Y <= maxY)
                    {
                        Nodes[key].Linkable = false;
                        Nodes[key].IsBaricade = true;
                        CreateLink(key);
                    }
                }
            }
        }
        /// <summary>
        /// 와이어에 의존성이 생김 (기초 후 작성)
        /// CreateAllLink()에 의존성을 갖는 걸 추천
        /// </summary>
        public void UpdateLinkForWires()
        {
            // Only clears flags and cuts links, so it expects links built by CreateAllLink. On a
            // freshly built grid there is nothing to cut.
            updateWireGridList.Clear();
            wireVertexNodes.Clear();
            foreach (LineF ss in Wires)
            {

                tempLengthyLineFormating(ss);
                PointL stPoint = OnGridPoint(ss.StartPoint);
                if (Nodes.Keys.Contains(stPoint))
                {
                    if (stPoint != LogicGoal)
                    {
                        if (stPoint != LogicStart)
                        {
                            Nodes[stPoint].Linkable = false;
                            CreateLink(stPoint);
                        }
                    }
                }
                PointL endPoint = OnGridPoint(ss.EndPoint);
                if (Nodes.Keys.Contains(endPoint))
                {
                    if (endPoint != LogicGoal)
                    {
                        if (endPoint != LogicStart)
                        {
                            Nodes[endPoint].Linkable = false;
                            CreateLink(endPoint);
                        }

                    }
                }

                if (stPoint.X == endPoint.X)
                {
                    PointL spt = endPoint;
                    PointL ept = stPoint;

                    if (stPoint.Y < endPoint.Y)
                    {
                        spt = stPoint;
                        ept = endPoint;
                    }
                    for (endPoint = spt; endPoint.Y <= ept.Y; endPoint.Y += SnapStep)
                    {
                        if (Nodes.Keys.Contains(endPoint))
                        {
                            Nodes[endPoint].IsSignalVWire = true;
                        }

                    }
                }
                else if (stPoint.Y == endPoint.Y)
                {
                    PointL spt = endPoint;
                    PointL ept = stPoint;

                    if (stPoint.X < endPoint.X)
                    {
                        spt = stPoint;
                        ept = endPoint;
                    }
                    for (endPoint = spt; endPoint.X <= ept.X; endPoint.X += SnapStep)
                    {
                        if (Nodes.Keys.Contains(endPoint))
                        {
                            Nodes[endPoint].IsSignalHWire = true;
                        }

                    }

                }
            }
        }

        /// <summary>
        /// VWire 방식의 배선 추가(빈 구간을 들어서 배선을 올리는 방식)
        /// </summary>
        /// <param name="rect">빈 구간 (좌, 우 한 줄 씩만 교체가 가능함)</param>
        public void UpdateLinkForVWire(RectangleL rect)
        {
            foreach (var vv in Nodes.Keys)
            {
                if (rect.Contains(vv))
                {
                    // The node has just been made unlinkable, so the makeLink calls in
                    // CreateLinkForVWire take their removal branch. The node ends with no links,
                    // and its left and right neighbours drop their links to it, while links held
                    // by the nodes above and below are left alone.
                    Nodes[vv].Linkable = false;
                    Nodes[vv].IsSignalVWire = true;
                    CreateLinkForVWire(vv);
                }
            }
        }

        /// <summary>
        /// HWire 방식의 배선 추가(빈 구간을 들어서 배선을 올리는 방식)
        /// </summary>
        /// <param name="rect">빈 구간 (위 아래 한 줄씩만 교체됨)</param>
        public void UpdateLinkForHWire(RectangleL rect)
        {
            foreach (var vv in Nodes.Keys)
            {
                if (rect.Contains(vv))
                {
                    // Mirrors UpdateLinkForVWire, cutting the node's links to the nodes above and
                    // below.
                    Nodes[vv].Linkable = false;
                    Nodes[vv].IsSignalHWire = true;
                    CreateLinkForHWire(vv);
                }
            }
        }

        /// <summary>
        /// 시작 노드의 포인트는 그리드 상에 위치하면서 시작점에 공간을 제공해주어 실제 시작점 위치
        /// 목표 노드의 포인트는 그리드 상에 위치하면서 목표점에 공간을 제공해주어 실제 목표점 위치
        /// </summary>
        /// <param name="sPt">시작하고자 하는 실 점 좌표</param>
        /// <param name="tPt">끝내고 싶은 실 점 좌표</param>
        public void SetStartTargetNode(PointL sPt, PointL tPt)
        {
            // 신호 시작 지점이 만약 금지 영역에 있으면 그 금지영역을 제거해준다.
            sPt = GetNodeKeyPoint(sPt);
            // Snaps by truncation from the map origin, so a pin between grid lines maps to the
            // line on the origin's side.
            tPt = GetNodeKeyPoint(tPt);

            // Clears every blocking flag and rebuilds only this node's outgoing links, one way, to
            // neighbours that are linkable and not barricades. Neighbours do not get links back to
            // it here.
            if (Nodes.ContainsKey(sPt))
            {
                Nodes[sPt].Linkable = true;
                Nodes[sPt].IsBaricade = false;
                Nodes[sPt].IsSignalHWire = false;
                Nodes[sPt].IsSignalVWire = false;
                CreateLink(sPt);
            }
            if (Nodes.ContainsKey(tPt))
            {
                Nodes[tPt].Linkable = true;
                Nodes[tPt].IsBaricade = false;
                Nodes[tPt].IsSignalHWire = false;
                Nodes[tPt].IsSignalVWire = false;
                CreateLink(tPt);
            }
        }

        /// <summary>
        /// 길찾기 시작지점 좌표가 장애물에 포함되는지 포함되지 않는지 확인함
        /// </summary>
        /// <returns>True면 incapable, False면 capable</returns>
        public bool isExistObstacleForLogicPnt(PointL pnt)
        {
            // Exact pin coordinates are never reported as blocked, whatever covers them.
            if (RealStart == pnt) return false;
            if (RealGoal == pnt) return false;

            // Throws KeyNotFoundException if the snapped point lies outside the grid. IsLibrary is
            // not checked, so nodes marked only by SetObstacleNode report false.
            pnt = GetNodeKeyPoint(pnt);

            if (Nodes[pnt].IsBaricade) { return true; }
            if (Nodes[pnt].IsSignalVWire) { return true; }
            if (Nodes[pnt].IsSignalHWire) { return true; }
            return false;
        }
        /// <summary>
        /// 루트 및 경로 위에 두고 있는 시작점을 옮겨주는 함수(시작지점이 Logic상 시작점으로 바뀌게 된다).
        /// </summary>
        /// <param name="pnt">새롭게 시작하고자 하는 점</param>
        public void MoveLogicStart(PointL pnt)
        {
            // Moves only the stored point. The node graph changes only when a wire pass runs
            // afterwards.
            LogicStart = pnt;
        }

        /// <summary>
        /// 루트 및 경로 위에 두고 있는 목표점을 옮겨주는 함수(목표지점이 Logic상 목표점으로 바뀌게 된다).
        /// </summary>
        /// <param name="pnt">새롭게 목표로 하고자 하는 점</param>
        public void MoveLogicGoal(PointL pnt)
        {
            LogicGoal = pnt;
        }

        /// <summary>
        /// 특정 좌표에 대한 스냅상 위치를 얻어주는 함수
        /// </summary>
        /// <param name="val">스냅 위에 위치할 값 </param>
        /// <returns>스냅 위의 값</returns>

        public long GetSnapValue(long val)
        {
            // Same nearest-line rounding as onGridValue.
            return onGridValue(val);
        }

        /// <summary>
        /// 점을 그리드 상에 위치시켜주는 함수
        /// </summary>
        /// <param name="pt">점</param>
        /// <returns>그리드 상에 위치한 점</returns>
        private PointL nodeOnGrid(PointL pt)
        {
            // 그리드 위에 있게 만들기
            long realX = onGridValue(pt.X);
            // Rounds to the nearest absolute grid line, unlike GetNodeKeyPoint, which truncates
            // from the map origin.
            long realY = onGridValue(pt.Y);
            return new PointL(realX, realY);
        }


        /// <summary>
        /// 두 노드 사이에 장애물이나 배선이 있는지 확인하는 함수
        /// </summary>
        /// <param name="cur">현재 노드</param>
        /// <param name="to">이동하고자 하는 노드</param>
        /// <returns>두 노드 사이에 장애물이나 배선이 있으면 true, 아니면 false</returns>
        public bool IsIncObstaclePoint(Node cur, Node to)
        {
            // A barricade at either end blocks the move in any direction. A wire flag blocks it
            // only when the flag lies along the move's axis, so a move may cross a perpendicular
            // wire.
            if (cur.IsBaricade) { return true; }
            if (to.IsBaricade) { return true; }

            PointL curPt = GetNodeKeyPoint(cur.Point);
            PointL toPt = GetNodeKeyPoint(to.Point);
            if (curPt.X == toPt.X)
            {
                if (cur.IsSignalVWire) { return true; }
                if (to.IsSignalVWire) { return true; }
                if (curPt.Y > toPt.Y)
                {
                    curPt = to.Point;
                    toPt = cur.Point;
                }
                //스냅 위에 올라 타고있으면? 핀 근처에서 와야 여기 옴
                if ((toPt.Y - curPt.Y) < ((2 * SnapStep))) { return false; }
                else
                {
                    // Moves shorter than two steps are decided by the end nodes alone. Longer ones
                    // scan every grid node between them, both ends included. For example, with
                    // step 10, (0,0) to (0,30) checks Y 0, 10, 20 and 30. A missing intermediate
                    // key throws. Moves that are not axis-aligned return false.
                    for (var rPt = curPt; rPt.Y <= toPt.Y; rPt.Y += SnapStep)
                    {
                        if (Nodes[rPt].IsBaricade) { return true; }
                        if (Nodes[rPt].IsSignalVWire) { return true; }
                    }
                }

            }
            else if (curPt.Y == toPt.Y)
            {
                if (cur.IsSignalHWire) { return true; }
                if (to.IsSignalHWire) { return true; }
                if (curPt.X > toPt.X)
                {
                    curPt = to.Point;
                    toPt = cur.Point;
                }
                //스냅 위에 올라 타고있으면?
                if ((toPt.X - curPt.X) < ((2 * SnapStep))) { return false; }
                else
                {
                    for (var rPt = curPt; rPt.X <= toPt.X; rPt.X += SnapStep)
                    {
                        if (Nodes[rPt].IsBaricade) { return true; }
                        if (Nodes[rPt].IsSignalHWire) { return true; }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// 배선의 양 끝 노드를 기록하고 배선을 따라 인접한 노드 사이의 연결을 끊어주는 함수
        /// </summary>
        /// <param name="ll">배선</param>
        private void tempLengthyLineFormating(LineF ll)
        {
            // Diagonal wires are ignored. A zero-length wire counts as vertical.
            if (!isVertWire(ll) && !isHoriWire(ll)) { return; }

            if (isVertWire(ll))
            {
                LineF line = reFormatLengthyLine(ll, isVertWire(ll));
                PointL stPoint = OnGridPoint(new PointL(line.StartPoint.X, line.StartPoint.Y));
                PointL endPoint = OnGridPoint(new PointL(line.EndPoint.X, line.EndPoint.Y));
                List<PointL> gridPoints = new List<PointL>();

                // The ends are ordered before snapping, and rounding keeps that order, so start ≤
                // end holds for the count below.
                if (Nodes.Keys.Contains(stPoint)) { wireVertexNodes.Add(Nodes[stPoint]); }
                if (Nodes.Keys.Contains(endPoint)) { wireVertexNodes.Add(Nodes[endPoint]); }

                // For example, a vertical wire with snapped Y 10 and 40 and step 10 gives count 4,
                // that is Y 10, 20, 30 and 40, and three neighbour pairs to cut.
                int count = (int)((endPoint.Y - stPoint.Y) / SnapStep + 1);
                for (int i = 0; i < count; i++)
                {
                    gridPoints.Add(OnGridPoint(new PointL(stPoint.X, stPoint.Y + i * SnapStep)));
                }
                for (int i = 0; i < gridPoints.Count - 1; i++)
                {
                    if (Nodes.Keys.Contains(gridPoints[i]) && Nodes.Keys.Contains(gridPoints[i + 1]))
                    {
                        // The link is removed in both directions. A pair is skipped when either
                        // point falls outside the grid.
                        Nodes[gridPoints[i]].To.Remove(Nodes[gridPoints[i + 1]]);
                        Nodes[gridPoints[i + 1]].To.Remove(Nodes[gridPoints[i]]);
                        updateWireGridList.Add(gridPoints[i]);
                        updateWireGridList.Add(gridPoints[i + 1]);
                    }
                }
            }
            else
            {
                LineF line = reFormatLengthyLine(ll, isVertWire(ll));
                PointL stPoint = OnGridPoint(new PointL(line.StartPoint.X, line.StartPoint.Y));
                PointL endPoint = OnGridPoint(new PointL(line.EndPoint.X, line.EndPoint.Y));
                List<PointL> gridPoints = new List<PointL>();

                if (Nodes.Keys.Contains(stPoint)) { wireVertexNodes.Add(Nodes[stPoint]); }
                if (Nodes.Keys.Contains(endPoint)) { wireVertexNodes.Add(Nodes[endPoint]); }

                int count = (int)((endPoint.X - stPoint.X) / SnapStep + 1);
                for (int i = 0; i < count; i++)
                {
                    gridPoints.Add(OnGridPoint(new PointL(stPoint.X + i * SnapStep, stPoint.Y)));
                }
                for (int i = 0; i < gridPoints.Count - 1; i++)
                {
                    if (Nodes.Keys.Contains(gridPoints[i]) && Nodes.Keys.Contains(gridPoints[i + 1]))
                    {
                        Nodes[gridPoints[i]].To.Remove(Nodes[gridPoints[i + 1]]);
                        Nodes[gridPoints[i + 1]].To.Remove(Nodes[gridPoints[i]]);
                        updateWireGridList.Add(gridPoints[i]);
                        updateWireGridList.Add(gridPoints[i + 1]);
                    }
                }
            }
        }

        bool isVertWire(LineF ll)
        {
            // Compares raw coordinates exactly, so a wire that is off by one unit counts as
            // diagonal.
            return ll.StartPoint.X == ll.EndPoint.X;
        }

        bool isHoriWire(LineF ll)
        {
            return ll.StartPoint.Y == ll.EndPoint.Y;
        }
        /// <summary>
        /// 배선이 맵 사각형 안에 위치하는지 확인하는 함수
        /// </summary>
        /// <param name="ll">확인할 배선</param>
        /// <returns>맵 사각형 안에 있으면 true</returns>
        private bool isWireInMap(LineF ll)
        {
            // The wire's line must lie within the map, edges included, but its span must overlap
            // the map strictly. A wire that only touches the left or right edge is therefore
            // outside.
            bool retValue = false;
            if (isHoriWire(ll))
            {
                ll = reFormatLengthyLine(ll, false);
                retValue = MapRectangle.Top <= ll.StartPoint.Y && ll.StartPoint.Y <= MapRectangle.Bottom
                    && ll.EndPoint.X > MapRectangle.Left && MapRectangle.Right > ll.StartPoint.X;
            }
            else if (isVertWire(ll))
            {
                ll = reFormatLengthyLine(ll, true);
                retValue = MapRectangle.Left <= ll.StartPoint.X && ll.StartPoint.X <= MapRectangle.Right
                    && ll.EndPoint.Y > MapRectangle.Top && MapRectangle.Bottom > ll.StartPoint.Y;
            }
            return retValue;
        }

        /// <summary>
        /// 배선의 시작점과 끝점을 좌표 순서대로 정렬해주는 함수
        /// </summary>
        /// <param name="ll">정렬하고 싶은 배선</param>
        /// <param name="isVert">수직 배선 여부</param>
        /// <returns>바뀐 배선</returns>
        private LineF reFormatLengthyLine(LineF ll, bool isVert)
        {
            if (isVert)
            {
                // Orders the ends so the start has the smaller Y for a vertical wire, or the
                // smaller X otherwise.
                if (ll.StartPoint.Y > ll.EndPoint.Y)
                {
                    PointL tmpPt = ll.EndPoint;
                    ll.EndPoint = ll.StartPoint;
                    ll.StartPoint = tmpPt;
                }
            }
            else
            {
                if (ll.StartPoint.X > ll.EndPoint.X)
                {
                    PointL tmpPt = ll.EndPoint;
                    ll.EndPoint = ll.StartPoint;
                    ll.StartPoint = tmpPt;
                }
            }
            return ll;
        }

        /// <summary>
        /// 점이 사각형 목록 중 하나에 포함되는지 확인하는 함수
        /// </summary>
        /// <param name="rects">사각형 목록</param>
        /// <param name="pt">점</param>
        /// <returns>포함되면 true</returns>
        private bool containInRectangles(ICollection<RectangleL> rects, PointL pt)
        {
            // Same first-match scan as ContainInBarricads, over any rectangle collection.
            bool tmpIsContained = false;
            foreach (var tmpRect in rects)
            {
                if (tmpRect.Contains(pt)) { tmpIsContained = true; break; }
            }
            return tmpIsContained;
        }

        /// <summary>
        /// Node 사이를 연결시켜주는 역할을 함
        /// </summary>
        /// <param name="stPoint">시작 노드</param>
        /// <param name="toPoint">끝 노드</param>
        private void makeLink(PointL stPoint, PointL toPoint)
        {
            // Adds a link only from stPoint to toPoint, and only when both are linkable. Otherwise
            // it removes the link in both directions, which is how links to blocked nodes are cut.
            // Points outside the grid are ignored.
            if (Nodes.Keys.Contains(stPoint) && Nodes.Keys.Contains(toPoint))
            {
                if (Nodes[stPoint].Linkable && Nodes[toPoint].Linkable)
                {
                    Nodes[stPoint].To.Add(Nodes[toPoint]);
                    return;
                }

                if (Nodes[stPoint].To.Contains(Nodes[toPoint])) { Nodes[stPoint].To.Remove(Nodes[toPoint]); }
                if (Nodes[toPoint].To.Contains(Nodes[stPoint])) { Nodes[toPoint].To.Remove(Nodes[stPoint]); }
            }

        }

        /// <summary>
        /// Node를 받으면
        /// 특정 노드에 Capable을 만드는 역할을 함
        /// </summary>
        /// <param name="pt">점</param>
        /// <param name="linkable">생성 가능 판별여부</param>
        public void CreateLink(PointL pt, bool linkable)
        {
            if (Nodes.Keys.Contains(pt))
            {
                Nodes[pt].Linkable = linkable;
                CreateLink(pt);
            }


        }

        /// <summary>
        /// Node를 받아서
        /// 주변에 Capable이 있으면 새로이 하고 갱신해주는 함수
        /// </summary>
        /// <param name="pt">점</param>
        public void CreateLink(PointL pt)
        {
            if (!Nodes.Keys.Contains(pt)) return;

            // The node's list is always cleared. When the node is linkable, each non-barricade
            // neighbour at one step is passed to makeLink, which links to it if it is linkable and
            // cuts both ways if not. When the node is unlinkable, neighbours keep any links they
            // hold to it.
            Nodes[pt].To.Clear();

            if (Nodes[pt].Linkable)
            {

                var cpPt = pt;
                cpPt.X = pt.X - SnapStep;
                if (Nodes.Keys.Contains(cpPt) && !Nodes[cpPt].IsBaricade) { makeLink(pt, cpPt); }
                cpPt = pt;
                cpPt.X = pt.X + SnapStep;
                if (Nodes.Keys.Contains(cpPt) && !Nodes[cpPt].IsBaricade) { makeLink(pt, cpPt); }
                cpPt = pt;
                cpPt.Y = pt.Y - SnapStep;
                if (Nodes.Keys.Contains(cpPt) && !Nodes[cpPt].IsBaricade) { makeLink(pt, cpPt); }
                cpPt = pt;
                cpPt.Y = pt.Y + SnapStep;
                if (Nodes.Keys.Contains(cpPt))
                {
                    if (!Nodes[cpPt].IsBaricade) { makeLink(pt, cpPt); }
                }
            }
        }
        /// <summary>
        /// V Wire 방식으로 만들수 있는 Node를 확인하는 로직
        /// </summary>
        /// <param name="pt">점 (좌, 우의 Node와 연결)</param>
        public void CreateLinkForVWire(PointL pt)
        {
            if (!Nodes.Keys.Contains(pt)) return;

            // Clears the node's links and then tries only the left and right neighbours. Because
            // makeLink needs both nodes linkable, these calls cut links when the node is
            // unlinkable.
            Nodes[pt].To.Clear();

            makeLink(pt, nodeOnGrid(new PointL(pt.X - SnapStep, pt.Y)));
            makeLink(pt, nodeOnGrid(new PointL(pt.X + SnapStep, pt.Y)));
        }

        /// <summary>
        /// H Wire 방식으로 만들수 있는 Node를 확인하는 로직
        /// </summary>
        /// <param name="pt">점 (상, 하의 Node와 연결)</param>
        public void CreateLinkForHWire(PointL pt)
        {
            if (!Nodes.Keys.Contains(pt)) return;

            // Same as CreateLinkForVWire but for the nodes above and below.
            Nodes[pt].To.Clear();

            makeLink(pt, nodeOnGrid(new PointL(pt.X, pt.Y - SnapStep)));
            makeLink(pt, nodeOnGrid(new PointL(pt.X, pt.Y + SnapStep)));
        }

        /// <summary>
        /// 2차원 Grid상 존재하는 모든 Node에 대하여 인접 Node를 확인한다.
        /// </summary>
        public void CreateAllLink()
        {
            // Each node links outward from itself, so two linkable neighbours end up linked both
            // ways only after both have been visited. The existing lists are not cleared, so this
            // should run on the fresh nodes that NodeInitialize makes, as UpdateLink does.
            for (int xx = 0; xx < numOfCol; xx++)
            {
                for (int yy = 0; yy < numOfRow; yy++)
                {
                    PointL tempPt = nodeOnGrid(new PointL(MapRectangle.Location.X + (SnapStep * xx), MapRectangle.Location.Y + (SnapStep * yy)));

                    if (Nodes[tempPt].Linkable)
                    {
                        if (0 <= xx - 1)
                        {
                            makeLink(tempPt, nodeOnGrid(new PointL(MapRectangle.Location.X + (SnapStep * (xx - 1)), MapRectangle.Location.Y + (SnapStep * yy))));
                        }
                        if (xx + 1 < numOfCol)
                        {
                            makeLink(tempPt, nodeOnGrid(new PointL(MapRectangle.Location.X + (SnapStep * (xx + 1)), MapRectangle.Location.Y + (SnapStep * yy))));
                        }
                        if (0 <= yy - 1)
                        {
                            makeLink(tempPt, nodeOnGrid(new PointL(MapRectangle.Location.X + (SnapStep * xx), MapRectangle.Location.Y + (SnapStep * (yy - 1)))));
                        }
                        if (yy + 1 < numOfRow)
                        {
                            makeLink(tempPt, nodeOnGrid(new PointL(MapRectangle.Location.X + (SnapStep * xx), MapRectangle.Location.Y + (SnapStep * (yy + 1)))));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 경로 전체에 대해 배선 오류가 있는지 확인하는 함수
        /// </summary>
        /// <param name="path">경로</param>
        /// <returns>오류가 있으면 true</returns>
        public bool HasErrorForWire(List<PointL> path)
        {
            int count = path.Count;
            // An empty path or a single point has no segment, so it reports no error.
            if (count < 2) { return false; }

            for (int i = 1; i < count; i++)
            {
                if (path[i - 1] == path[i]) { continue; }

                bool hasError;
                // A segment leaving the exact start pin is checked from LogicStart, and one
                // reaching the goal pin is checked to LogicGoal, with those ends flagged as pins.
                // For example, the path RealStart, A, RealGoal checks LogicStart–A and then
                // A–LogicGoal.
                if (path[i - 1] == RealStart)
                {
                    hasError = HasErrorForWire(LogicStart, path[i], true, false);
                }
                else if (path[i] == RealGoal)
                {
                    hasError = HasErrorForWire(path[i - 1], LogicGoal, false, true);
                }
                else
                {
                    hasError = HasErrorForWire(path[i - 1], path[i], false, false);
                }
                if (hasError) { return true; }
            }
            return false;
        }

        /// <summary>
        /// 두 점을 잇는 배선에 오류가 있는지 확인하는 함수 (수직, 수평이 아니면 오류)
        /// </summary>
        public bool HasErrorForWire(PointL pt1, PointL pt2, bool isPin1, bool isPin2)
        {
            // Identical points take the vertical branch. Any diagonal segment is an error.
            if (pt1.X == pt2.X)
            {
                return HasErrorForVWire(pt1, pt2, isPin1, isPin2);
            }
            if (pt1.Y == pt2.Y)
            {
                return HasErrorForHWire(pt1, pt2, isPin1, isPin2);
            }
            return true;
        }

        /// <summary>
        /// 세 점을 잇는 두 배선에 오류가 있는지 확인하는 함수
        /// </summary>
        public bool HasErrorForWire(PointL pt1, PointL pt2, PointL pt3, bool isPin1, bool isPin2, bool isPin3)
        {
            // The middle point's pin flag applies to both segments, and the check stops at the
            // first error.
            if (HasErrorForWire(pt1, pt2, isPin1, isPin2)) { return true; }
            if (HasErrorForWire(pt2, pt3, isPin2, isPin3)) { return true; }
            return false;
        }

        /// <summary>
        /// 수직 배선이 장애물이나 기존 배선과 겹치는지 확인하는 함수
        /// </summary>
        public bool HasErrorForVWire(PointL pt1, PointL pt2, bool isPin1, bool isPin2)
        {
            if (CrossBarricadesCheck(pt1, pt2, isPin1, isPin2)) { return true; }
            if (pt1.X != pt2.X) { return true; }

            long x = pt1.X;
            long minY = pt1.Y;
            long maxY = pt2.Y;
            // The margin is the larger of one eighth of the step and three line widths. For
            // example, with step 80 and width 0 it is 10.
            long margin = SnapStep / 8;
            if (margin < SigLineWidth * 3) { margin = SigLineWidth * 3; }
            if (minY > maxY)
            {
                minY = pt2.Y;
                maxY = pt1.Y;
            }
            // Pin ends are pulled inward by the margin so that wires already at the pin do not
            // count as overlaps.
            if (isPin1)
            {
                if (pt1.Y == minY) { minY += margin; }
                if (pt1.Y == maxY) { maxY -= margin; }
            }
            if (isPin2)
            {
                if (pt2.Y == minY) { minY += margin; }
                if (pt2.Y == maxY) { maxY -= margin; }
            }

            foreach (LineF wire in Wires)
            {
                PointL stPt = wire.StartPoint;
                PointL endPt = wire.EndPoint;
                // A horizontal wire in the segment's Y range may be crossed only through its
                // interior. An error follows when x is within one step of either end, or within
                // the margin beyond them. For example, with step 10 and a wire from X 0 to 100, x
                // 50 passes but x 8 or x 95 fails.
                if (stPt.Y == endPt.Y)
                {
                    if (minY > stPt.Y || maxY < stPt.Y) { continue; }
                    long left = stPt.X;
                    long right = endPt.X;
                    if (left > right)
                    {
                        left = endPt.X;
                        right = stPt.X;
                    }
                    if (x < left - margin || x > right + margin) { continue; }
                    if (x <= left + SnapStep) { return true; }
                    if (x < right - SnapStep) { continue; }
                    return true;
                }
                // A vertical wire within the margin of x is a collinear overlap when the Y spans
                // touch. Diagonal wires are never tested.
                if (stPt.X == endPt.X && stPt.X - margin <= x && stPt.X + margin >= x)
                {
                    long top = stPt.Y;
                    long bottom = endPt.Y;
                    if (top > bottom)
                    {
                        top = endPt.Y;
                        bottom = stPt.Y;
                    }
                    if (minY <= bottom && maxY >= top) { return true; }
                }
            }
            return false;
        }

        /// <summary>
        /// 수평 배선이 장애물이나 기존 배선과 겹치는지 확인하는 함수
        /// </summary>
        public bool HasErrorForHWire(PointL pt1, PointL pt2, bool isPin1, bool isPin2)
        {
            if (CrossBarricadesCheck(pt1, pt2, isPin1, isPin2)) { return true; }
            if (pt1.Y != pt2.Y) { return true; }

            long y = pt1.Y;
            long minX = pt1.X;
            long maxX = pt2.X;
            long margin = SnapStep / 8;
            if (margin < SigLineWidth * 3) { margin = SigLineWidth * 3; }
            if (minX > maxX)
            {
                minX = pt2.X;
                maxX = pt1.X;
            }
            if (isPin1)
            {
                if (pt1.X == minX) { minX += margin; }
                if (pt1.X == maxX) { maxX -= margin; }
            }
            if (isPin2)
            {
                if (pt2.X == minX) { minX += margin; }
                if (pt2.X == maxX) { maxX -= margin; }
            }

            foreach (LineF wire in Wires)
            {
                PointL stPt = wire.StartPoint;
                PointL endPt = wire.EndPoint;
                if (stPt.X == endPt.X)
                {
                    if (minX > stPt.X || maxX < stPt.X) { continue; }
                    long top = stPt.Y;
                    long bottom = endPt.Y;
                    if (top > bottom)
                    {
                        top = endPt.Y;
                        bottom = stPt.Y;
                    }
                    // Mirrors the vertical case. A vertical wire may be crossed only where y lies
                    // more than one step inside both of its ends. Being near an end, or within the
                    // margin past it, is an error.
                    if (y < top - margin || y > bottom + margin) { continue; }
                    if (y > top + SnapStep && y < bottom - SnapStep) { continue; }
                    return true;
                }
                if (stPt.Y == endPt.Y && stPt.Y - margin <= y && stPt.Y + margin >= y)
                {
                    long left = stPt.X;
                    long right = endPt.X;
                    if (left > right)
                    {
                        left = endPt.X;
                        right = stPt.X;
                    }
                    if (minX <= right && maxX >= left) { return true; }
                }
            }
            return false;
        }

        /// <summary>
        /// 두 점을 잇는 배선이 장애물을 지나가는지 확인하는 함수
        /// </summary>
        /// <param name="pt1">시작점</param>
        /// <param name="pt2">끝점</param>
        /// <param name="isPin1">시작점이 핀인지 여부</param>
        /// <param name="isPin2">끝점이 핀인지 여부</param>
        /// <returns>장애물을 지나가면 true</returns>
        public bool CrossBarricadesCheck(PointL pt1, PointL pt2, bool isPin1, bool isPin2)
        {
            bool isCrossed = false;
            long minX = pt1.X;
            long maxX = pt2.X;
            // This margin is the larger of one tenth of the step and three line widths. The
            // segment is shrunk by it along its own axis only. For example, with step 100, a
            // horizontal span from X 0 to 200 is tested as 10 to 190, so a barricade that only
            // touches at an end is not crossed.
            long margin = SnapStep / 10;
            if (margin < SigLineWidth * 3) { margin = SigLineWidth * 3; }
            if (minX > maxX)
            {
                maxX = pt1.X;
                minX = pt2.X;
            }
            if (minX != maxX)
            {
                minX += margin;
                maxX -= margin;
            }
            long maxY = pt1.Y;
            long minY = pt2.Y;
            if (maxY < minY)
            {
                minY = pt1.Y;
                maxY = pt2.Y;
            }
            if (maxY != minY)
            {
                minY += margin;
                maxY -= margin;
            }

            foreach (RectangleL rect in Barricades)
            {
                bool startIn = false;
                bool endIn = false;
                if (rect.Contains(pt1)) { startIn = true; }
                if (rect.Contains(pt2)) { endIn = true; }

                // Only pins may start or end inside a barricade. Any other endpoint inside one is
                // an error.
                if (!isPin1 && startIn) { return true; }
                if (!isPin2 && endIn) { return true; }

                // When both ends are inside, only a segment shorter than one step after shrinking
                // is let through.
                if (startIn && endIn)
                {
                    if (minX == maxX && maxY - minY < SnapStep || minY == maxY && maxX - minX < SnapStep) { continue; }
                    return true;
                }

                long left = rect.Left;
                long right = rect.Right;
                long bottom = rect.Bottom;
                long top = rect.Top;

                if (startIn)
                {
                    // A pin within the margin of the rectangle's centre on both axes ignores this
                    // barricade.
                    long dx = pt1.X - (left + right) / 2;
                    long dy = pt1.Y - (bottom + top) / 2;
                    if (dx < 0) { dx *= -1; }
                    if (dy < 0) { dy *= -1; }
                    if (dx < margin && dy < margin) { continue; }

                    if (pt1.X == pt2.X)
                    {
                        long toLeft = pt1.X - left;
                        long toRight = right - pt1.X;
                        if (toLeft < toRight) { dx = toLeft; }
                        else { dx = toRight; }
                        if (pt2.Y < top) { dy = pt1.Y - top; }
                        if (pt2.Y > bottom) { dy = bottom - pt2.Y; }
                    }
                    else if (pt1.Y == pt2.Y)
                    {
                        long toTop = pt1.Y - top;
                        long toBottom = bottom - pt1.Y;
                        if (toTop < toBottom) { dy = toTop; }
                        else { dy = toBottom; }
                        if (pt2.X < left) { dx = pt1.X - left; }
                        if (pt2.X > right) { dx = right - pt1.X; }
                    }
                    if (dx < margin && dy < margin) { continue; }

                    // A pin may leave toward its nearer side. Heading toward the far side is an
                    // error once that side is at least two steps away. For example, with X 0 to
                    // 100 and step 10, a pin at X 10 heading right gives dx 90 and fails, while
                    // heading left leaves dx 0 and passes.
                    if (pt1.Y == pt2.Y)
                    {
                        dx = 0;
                        if (pt1.X - left < right - pt1.X && pt2.X > pt1.X) { dx = right - pt1.X; }
                        else if (pt1.X - left > right - pt1.X && pt2.X < pt1.X) { dx = pt1.X - left; }
                        if (dx < SnapStep * 2) { continue; }
                        return true;
                    }
                    if (pt1.X == pt2.X)
                    {
                        dy = 0;
                        if (pt1.Y - top < bottom - pt1.Y && pt2.Y > pt1.Y) { dy = bottom - pt1.Y; }
                        else if (pt1.Y - top > bottom - pt1.Y && pt2.Y < pt1.Y) { dy = pt1.Y - top; }
                        if (dy < SnapStep * 2) { continue; }
                        return true;
                    }
                }
                else if (endIn)
                {
                    // The same screening runs for a goal-side pin, with pt2 as the point inside.
                    long dx = pt2.X - (left + right) / 2;
                    long dy = pt2.Y - (bottom + top) / 2;
                    if (dx < 0) { dx *= -1; }
                    if (dy < 0) { dy *= -1; }
                    if (dx < margin && dy < margin) { continue; }

                    if (pt1.X == pt2.X)
                    {
                        long toLeft = pt2.X - left;
                        long toRight = right - pt2.X;
                        if (toLeft < toRight) { dx = toLeft; }
                        else { dx = toRight; }
                        if (pt1.Y < top) { dy = pt2.Y - top; }
                        if (pt1.Y > bottom) { dy = bottom - pt2.Y; }
                    }
                    else if (pt1.Y == pt2.Y)
                    {
                        long toTop = pt2.Y - top;
                        long toBottom = bottom - pt2.Y;
                        if (toTop < toBottom) { dy = toTop; }
                        else { dy = toBottom; }
                        if (pt1.X < left) { dx = pt2.X - left; }
                        if (pt1.X > right) { dx = right - pt2.X; }
                    }
                    if (dx < margin && dy < margin) { continue; }

                    if (pt1.Y == pt2.Y)
                    {
                        dx = 0;
                        if (pt2.X - minX < maxX - pt2.X && pt1.X > pt2.X) { dx = maxX - pt2.X; }
                        else if (pt2.X - minX > maxX - pt2.X && pt1.X < pt2.X) { dx = pt2.X - minX; }
                        if (dx < SnapStep * 2) { continue; }
                        return true;
                    }
                    if (pt1.X == pt2.X)
                    {
                        dy = 0;
                        if (pt2.Y - minY < maxY - pt2.Y && pt1.Y > pt2.Y) { dy = maxY - pt2.Y; }
                        else if (pt2.Y - minY > maxY - pt2.Y && pt1.Y < pt2.Y) { dy = pt2.Y - minY; }
                        if (dy < SnapStep * 2) { continue; }
                        return true;
                    }
                }

                // Segments not settled above, including diagonal ones, fail when their shrunk box
                // overlaps the rectangle.
                if (minX <= right && maxX >= left && maxY >= top && minY <= bottom)
                {
                    isCrossed = true;
                    break;
                }
            }
            return isCrossed;
        }

        /// <summary>
        /// 두 점을 잇는 배선이 장애물을 완전히 가로지르는지 확인하는 함수
        /// </summary>
        /// <param name="pt1">시작점</param>
        /// <param name="pt2">끝점</param>
        /// <returns>가로지르면 true</returns>
        public bool CrossBarricadesCheck(PointL pt1, PointL pt2)
        {
            bool isCrossed = false;
            foreach (RectangleL rect in Barricades)
            {
                // True only when an axis-aligned segment runs from one side of a barricade fully
                // past the other, with its line strictly between the other two edges. For example,
                // with a rectangle at X 10 to 20 and Y 0 to 50, (0,25) to (30,25) crosses, while
                // (0,25) to (15,25) does not. Diagonal segments never count.
                if (pt1.X < pt2.X && pt1.Y == pt2.Y)
                {
                    isCrossed = pt1.X <= rect.Left && rect.Right <= pt2.X && rect.Top < pt1.Y && pt2.Y < rect.Bottom;
                }
                else if (pt1.X > pt2.X && pt1.Y == pt2.Y)
                {
                    isCrossed = pt2.X <= rect.Left && rect.Right <= pt1.X && rect.Top < pt1.Y && pt2.Y < rect.Bottom;
                }
                else if (pt1.Y <= pt2.Y && pt1.X == pt2.X)
                {
                    isCrossed = pt1.Y <= rect.Top && rect.Bottom <= pt2.Y && rect.Left < pt1.X && pt2.X < rect.Right;
                }
                else if (pt2.Y <= pt1.Y && pt1.X == pt2.X)
                {
                    isCrossed = pt2.Y <= rect.Top && rect.Bottom <= pt1.Y && rect.Left < pt1.X && pt2.X < rect.Right;
                }
                if (isCrossed) { break; }
            }
            return isCrossed;
        }

        /// <summary>
        /// 점이 배선이 지나가는 노드 위에 있는지 확인하는 함수
        /// </summary>
        /// <param name="vv">점</param>
        /// <returns>배선 노드이면 true</returns>
        public bool ConatainWireNode(PointL vv)
        {
            // Rounds to the nearest line. Points outside the grid report false.
            PointL pt = nodeOnGrid(vv);
            if (Nodes.Keys.Contains(pt))
            {
                if (Nodes[pt].IsSignalVWire) { return true; }
                if (Nodes[pt].IsSignalHWire) { return true; }
            }
            return false;
        }
    }
}
