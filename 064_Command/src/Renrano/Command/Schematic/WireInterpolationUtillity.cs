/*
 * Builds wiring geometry for schematic editing on top of WireInterpolationCheck. GetConnectPoint
 * reports the coordinate where two touching objects meet. GetConnectSignalWire uses that point
 * while walking the DataManager's objects outward from a start object, recursively building a
 * NetNode tree whose ConnectDic entries record the shared coordinate from both sides of each link.
 * The GetDrawerPoint overloads compute where a new wire should be led out from a pin or past an
 * object, and most of their results pass through ToSnapPoint. The mouse-driven overload also uses
 * GetSelectRectangles and must bracket its hit tests with BeginPointObject/EndPointObject.
 */
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Interface.Manager;
using Renrano.Utility.Calc;

namespace Renrano.Command.Schematic
{
    public class WireInterpolationUtillity
    {
        /// <summary>
        /// Lazily created by Instance; the private constructor leaves that property as the only
        /// source.
        /// </summary>
        private static WireInterpolationUtillity instance;
        /// <summary>
        /// Shared checker used directly by GetConnectPoint and, through ConnectCheck, by
        /// GetConnectSignalWire.
        /// </summary>
        private static readonly WireInterpolationCheck wic = WireInterpolationCheck.Instance;

        private WireInterpolationUtillity()
        {
        }

        // インスタンスプロパティ
        public static WireInterpolationUtillity Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new WireInterpolationUtillity();
                }

                return instance;
            }
        }

        /// <summary>
        /// For two wires the checks run start/start, end/start, end/end, then start/end; the first
        /// match wins and the point is always taken from current. E.g. current (0,0)-(10,0) and
        /// child (10,0)-(20,0) give (10,0). Wires that do not touch, and type pairs not handled
        /// below, return PointL.Empty, which GetConnectSignalWire tests with IsEmpty or by
        /// comparison.
        /// </summary>
        public PointL GetConnectPoint(AbstractData current, AbstractData child)
        {
            if ((current as SignalWire) != null && (child as SignalWire) != null)
            {
                if (wic.IsStartPointStartPointConnect(current, child))
                {
                    return new PointL(current.SharedStartPointX, current.SharedStartPointY);
                }

                if (wic.IsEndPointStartPointConnect(current, child))
                {
                    return new PointL(current.SharedEndPointX, current.SharedEndPointY);
                }

                if (wic.IsEndPointEndPointConnect(current, child))
                {
                    return new PointL(current.SharedEndPointX, current.SharedEndPointY);
                }

                if (wic.IsStartPointEndPointConnect(current, child))
                {
                    return new PointL(current.SharedStartPointX, current.SharedStartPointY);
                }
            }

            else
            {
                // A pin or junction meets a wire only at one of the wire's endpoints, and the
                // point returned is the pin's or junction's own coordinate.
                if (((current is Junction || current is PinPoint) && child is SignalWire))
                {
                    if ((current.SharedPointX == child.SharedStartPointX && current.SharedPointY == child.SharedStartPointY) ||
                    current.SharedPointX == child.SharedEndPointX && current.SharedPointY == child.SharedEndPointY)
                    {
                        return new PointL(current.SharedPointX, current.SharedPointY);
                    }
                    else
                    {
                        return PointL.Empty;
                    }
                }

                if (current is SignalWire && (child is Junction || child is PinPoint))
                {
                    if ((current.SharedStartPointX == child.SharedPointX && current.SharedStartPointY == child.SharedPointY) ||
                       (current.SharedEndPointX == child.SharedPointX && current.SharedEndPointY == child.SharedPointY))
                    {
                        return new PointL(child.SharedPointX, child.SharedPointY);
                    }
                    else
                    {
                        return PointL.Empty;
                    }
                }

                // Reached for the remaining pairings that involve a pin or junction, such as two
                // points, whose coordinates must match exactly on both axes. A wire paired with
                // any other type skips this block and returns Empty.
                if (current is Junction || current is PinPoint || child is PinPoint || child is Junction)
                {
                    if (child.SharedPointX == current.SharedPointX)
                    {
                        if (child.SharedPointY == current.SharedPointY)
                        {
                            return new PointL(child.SharedPointX, child.SharedPointY);
                        }
                    }

                    return PointL.Empty;
                }
            }

            return PointL.Empty;
        }

        /// <summary>
        /// node is null only on the first call, which creates a parentless root NetNode for obj.
        /// Each call lists every object that ConnectCheck finds touching obj, including obj itself,
        /// because any wire, pin or junction passes the check against itself. It sorts those
        /// objects by type and links them as children of node according to how many junctions were
        /// found. ConnectDic maps the other side's ID to the shared coordinate, in both the parent
        /// and the child node.
        /// </summary>
        public NetNode GetConnectSignalWire(DataManager mgr, AbstractData obj, NetNode node)
        {
            if (node == null)
            {
                node = new NetNode(obj.ID, null);
            }

            // ここまでの繋がりをリストアップ
            var childs = mgr.Objects.AllObjectIDs.Where(a => wic.ConnectCheck(mgr, mgr.AllObjectsGetObject(a), obj));

            var juncList = new List<int>();
            var wireList = new List<int>();
            var pinpList = new List<int>();

            // pwire is the object that node stands for and is the first argument of every
            // GetConnectPoint call here.
            var pwire = mgr.AllObjectsGetObject(node.ID);

            // Each candidate goes into exactly one list, tested in the order Junction, SignalWire,
            // PinPoint.
            foreach (var c in childs)
            {
                var child = mgr.AllObjectsGetObject(c);

                if (child is Junction)
                {
                    juncList.Add(c);
                }

                else if (child is SignalWire)
                {
                    wireList.Add(c);
                }

                else if (child is PinPoint)
                {
                    pinpList.Add(c);
                }
            }

            // 分岐
            if (juncList.Count == 2)
            {
                // With exactly two junctions, each becomes a child, and both sides of the link
                // carry the junction's own coordinate. Wires and pins found alongside are not
                // added and no recursion follows, so the walk ends at this node.
                foreach (var c in juncList)
                {
                    var child = mgr.AllObjectsGetObject(c);
                    node.ConnectDic.Add(c, new PointL(child.SharedPointX, child.SharedPointY));

                    var con = GetConnectPoint(pwire, child);

                    var childNode = new NetNode(c, node);
                    childNode.ConnectDic.Add(node.ID, new PointL(child.SharedPointX, child.SharedPointY));
                    node.AddChild(childNode);
                }
            }

            // 端点
            else if (juncList.Count == 1)
            {
                // With exactly one junction, joint is where node's object meets it. The junction
                // becomes a child first, and wires are then kept only if they meet node's object
                // somewhere other than joint.
                var jChild = mgr.AllObjectsGetObject(juncList[0]);
                var joint = GetConnectPoint(pwire, jChild);
                var jNode = new NetNode(juncList[0], node);
                node.ConnectDic.Add(juncList[0], joint);
                jNode.ConnectDic.Add(node.ID, joint);
                node.AddChild(jNode);

                // 配列上は配線扱い
                foreach (var c in wireList)
                {
                    var child = mgr.AllObjectsGetObject(c);
                    var cNode = new NetNode(c, node);
                    var con = GetConnectPoint(pwire, child);
                    
                    // E.g. pwire (0,0)-(10,0) with the junction at (10,0): a wire starting at
                    // (0,0) gives con (0,0) and is added, while a wire ending at (10,0) gives con
                    // equal to joint and is left out.
                    if(con != joint)
                    {
                        // node's own wire is also in wireList. It still becomes a child when its
                        // point differs from joint, but the c != node.ID checks keep it out of
                        // both ConnectDic maps.
                        node.AddChild(cNode);

                        // 分岐点を共通化
                        if (c != node.ID)
                        {
                            if (!cNode.ConnectDic.Keys.Contains(child.ID))
                            {
                                cNode.ConnectDic.Add(node.ID, con);
                            }
                        }

                        if (c != node.ID)
                        {
                            // node already holds an entry for its parent from when it was created
                            // as a child, and that parent is among the touching objects found
                            // here, so this check stops the key from being added twice.
                            if (!node.ConnectDic.Keys.Contains(c))
                            {
                                node.ConnectDic.Add(c, con);
                            }
                        }
                    }             
                }

                // 配線と同様
                foreach (var c in pinpList)
                {
                    var child = mgr.AllObjectsGetObject(c);

                    // Each pin is added as a child once, together with its connection point.
                    var con = GetConnectPoint(pwire, child);

                    // Pins are not compared against joint, so a pin sitting on the junction point
                    // is still added.
                    var childNode = new NetNode(c, node);
                    node.AddChild(childNode);

                    // 分岐点を共通化
                    if (c != node.ID)
                    {
                        if (!childNode.ConnectDic.Keys.Contains(child.ID))
                        {
                            childNode.ConnectDic.Add(node.ID, con);
                        }
                    }

                    if (c != node.ID)
                    {
                        if (c != node.ID)
                        {
                            if (!node.ConnectDic.Keys.Contains(c))
                            {
                                node.ConnectDic.Add(c, con);
                            }
                        }
                    }
                }

                // 再帰呼出
                foreach (var c in node.Childs)
                {
                    // Every child added in this call, the junction included, is expanded with its
                    // own object as obj, so the tree grows depth-first from node.
                    obj = mgr.AllObjectsGetObject(c.ID);
                    GetConnectSignalWire(mgr, obj, c);
                }
            }

            else
            {
                // With no junction or more than two, junctions are not linked at all. Every
                // touching wire and pin becomes a child, node's own wire included, and each child
                // gets a back link to node even when con is empty.
                foreach (var c in wireList)
                {
                    var child = mgr.AllObjectsGetObject(c);
                    var cNode = new NetNode(c, node);
                    var con = GetConnectPoint(pwire, child);


                    node.AddChild(cNode);

                    if (!cNode.ConnectDic.Keys.Contains(child.ID))
                    {
                        cNode.ConnectDic.Add(node.ID, con);
                    }

                    // node records the link only for a real meeting point, and never under its own
                    // ID.
                    if (!con.IsEmpty)
                    {
                        if (c != node.ID)
                        {
                            if (!node.ConnectDic.Keys.Contains(c))
                            {
                                node.ConnectDic.Add(c, con);
                            }
                        }
                    }
                }

                foreach (var c in pinpList)
                {
                    var child = mgr.AllObjectsGetObject(c);

                    var con = GetConnectPoint(pwire, child);

                    var childNode = new NetNode(c, node);
                    node.AddChild(childNode);

                    if (!childNode.ConnectDic.Keys.Contains(child.ID))
                    {
                        childNode.ConnectDic.Add(node.ID, con);
                    }

                    if (!con.IsEmpty)
                    {
                        if (c != node.ID
                            && !node.ConnectDic.Keys.Contains(c))
                        {
                            node.ConnectDic.Add(c, con);
                        }
                    }
                }

                // As in the single-junction case, every child is expanded in turn.
                foreach (var c in node.Childs)
                {
                    obj = mgr.AllObjectsGetObject(c.ID);
                    GetConnectSignalWire(mgr, obj, c);
                }
            }

            // Returns the node passed in, or the new root, now holding its children and links.
            return node;
        }

        // ヒットチェック
        private RectangleL GetSelectRectangles(IDataCore a, PointL pl)
        {
            // Returns the area of the first Pin that passes IsGroupObject and has a net point
            // equal to pl; RectangleL.Empty means no such pin was found.
            var rtn = RectangleL.Empty;
            var isBreak = false;

            foreach (var id in a.DataManager.AllObjectsKeys)
            {
                var obj = a.DataManager.Objects[id];
                if (!Renrano.Data.Helper.ObjectChecker.IsGroupObject(obj)) continue;
                if (!(obj is Pin)) continue;

                var pin = obj as Pin;
                foreach (var netPoint in pin.NetPoints)
                {
                    if (netPoint == pl)
                    {
                        rtn = pin.GetArea();
                        // isBreak carries the inner match outward so the outer loop also stops at
                        // the first hit.
                        isBreak = true;
                        break;
                    }
                }

                if (isBreak)
                {
                    break;
                }
            }

            return rtn;
        }

        /// <summary>
        /// Equal snap steps leave nothing to redo, so LogicPnt comes back unchanged. Otherwise each
        /// axis is rebuilt one gap away from the snapped RealPnt, toward LogicPnt, and an axis
        /// where the two agree keeps LogicPnt's value. E.g. GridStep 100 and curSnapStep 10 give
        /// gap 25, so snapped RealPnt (40,80) with LogicPnt (100,80) gives (65,80) before the final
        /// snap.
        /// </summary>
        public PointL GetDrawerPoint(IDataCore window, long prevSnapStep, long curSnapStep, PointL RealPnt, PointL LogicPnt)
        {
            if (prevSnapStep == curSnapStep)
            {
                return LogicPnt;
            }

            var no = LogicPnt;

            long gap = curSnapStep;
            // gap never drops below a quarter of the grid step, using integer division, so
            // GridStep 10 gives a minimum of 2.
            long min = window.SchematicEnvironment.GridStep / 4;
            if (gap < min) gap = min;

            RealPnt = ToSnapPoint(window, RealPnt);

            if (RealPnt.X < LogicPnt.X)
            {
                no.X = RealPnt.X + gap;
            }

            else if (RealPnt.X > LogicPnt.X)
            {
                no.X = RealPnt.X - gap;
            }

            if (RealPnt.Y < LogicPnt.Y)
            {
                no.Y = RealPnt.Y + gap;
            }

            else if (RealPnt.Y > LogicPnt.Y)
            {
                no.Y = RealPnt.Y - gap;
            }

            return ToSnapPoint(window, no);
        }

        // どの方向に線を出すか
        public PointL GetDrawerPoint(IDataCore window, AbstractData pinObj, out bool isVal)
        {
            // isVal starts true, so the early Empty returns report vertical. Afterwards, true
            // means the point was moved along Y and false means it was moved along X.
            isVal = true;

            var item = pinObj.Parent;

            var id = pinObj.ID;

            // A pin inside a parent is measured against its outermost non-library ancestor, whose
            // JustShapeArea becomes p1 below.
            if (item != null)
            {
                id = pinObj.GetMostParentObjectWithoutLibrary().ID;
            }

            // A negative ID is treated as having no owner and yields Empty.
            if (id < 0)
            {
                return PointL.Empty;
            }

            var obj = window.DataManager.Objects[id];

            if (obj == null)
            {
                return PointL.Empty;
            }

            var step = window.SchematicEnvironment.SnapStep;
            // step is SnapStep raised to at least GridStep/4.
            long min = window.SchematicEnvironment.GridStep / 4;
            if (step < min) step = min;

            var p1 = obj.JustShapeArea;
            var p2 = pinObj.JustShapeArea;

            // The point starts at the pin's centre, using integer halves.
            long x = p2.X + p2.Width / 2;
            long y = p2.Y + p2.Height / 2;

            var point = new PointL
            {
                X = x,
                Y = y
            };

            // Connection points return the centre unsnapped and without any offset.
            if (pinObj.ObjectType == Type.ItemType.ConnectionPoint)
            {
                return point;
            }

            long size = p2.Width;
            if (size > p2.Height)
            {
                size = p2.Height;
            }

            // step is scaled to the pin's smaller side; dist is size/step rounded up unless the
            // fraction is under 0.1. E.g. size 25 with step 10 gives 3.4, so dist is 3 and step
            // becomes 30; size 10 with step 10 gives 1.9, so dist is 1 and step is unchanged.
            var dist = (int)((double)size / step + 0.9);
            if (dist > 1)
            {
                step *= dist;
            }

            // The point leaves through the owner's nearest edge. The code picks the left or right
            // half (a tie goes right), then top or bottom (a tie goes top), then the nearer of
            // those two distances (a tie goes horizontal). E.g. owner 0..100 on both axes and pin
            // centre (5,40): left half, top is nearer (40 vs 60), and 40 is not below 5, so X
            // drops by step and isVal is false.
            if (x - p1.Left < p1.Right - x)
            {
                if (p1.Bottom - y < y - p1.Top)
                {
                    if (p1.Bottom - y < x - p1.Left)
                    {
                        point.Y += step;
                        isVal = true;
                    }

                    else
                    {
                        point.X -= step;
                        isVal = false;
                    }
                }

                else
                {
                    if (y - p1.Top < x - p1.Left)
                    {
                        point.Y -= step;
                        isVal = true;
                    }

                    else
                    {
                        point.X -= step;
                        isVal = false;
                    }
                }
            }

            else
            {
                if (p1.Bottom - y < y - p1.Top)
                {
                    if (p1.Bottom - y < p1.Right - x)
                    {
                        point.Y += step;
                        isVal = true;
                    }

                    else
                    {
                        point.X += step;
                        isVal = false;
                    }
                }

                else
                {
                    if (y - p1.Top < p1.Right - x)
                    {
                        point.Y -= step;
                        isVal = true;
                    }

                    else
                    {
                        point.X += step;
                        isVal = false;
                    }
                }
            }

            // Unlike the ConnectionPoint case, the moved point is snapped.
            return ToSnapPoint(window, point);
        }

        // どの方向に線を出すか
        public PointL GetDrawerPoint(IDataCore window, int mousePointx, int mousePointy, int objectId, out bool isVal)
        {
            // The mouse position is converted to a screen point for the direction test, while each
            // walk below starts from the point returned by GetOldPoint.
            var cpPoint = window.GetScreenPoint(new System.Drawing.Point(mousePointx, mousePointy));

            var oldPoint = window.GetOldPoint();
            var obj = window.DataManager.Objects[objectId];

            // A missing object returns before BeginPointObject, so no EndPointObject call is owed.
            if (obj == null)
            {
                isVal = true;
                return PointL.Empty;
            }

            var area = obj.AutoRouterArea;

            long x = area.X + area.Width / 2;
            long y = area.Y + area.Height / 2;

            // sr is the pin rectangle that owns oldPoint; the two horizontal branches require it
            // to be no taller than it is wide.
            var sr = GetSelectRectangles(window, oldPoint);

            // BeginPointObject and EndPointObject bracket every GetLogicPointObject call. From
            // here on every path reaches EndPointObject, and any new early return must call it
            // too.
            window.ActiveDocument.BeginPointObject(window.SchematicEnvironment, window.DataManager, window.TempDataManager);
            int i = 1;
            int id = 0;

            // A mouse at or left of the area's centre, inside its vertical span, walks left; at or
            // right of the centre it walks right. Both of these also need sr. Failing those, a
            // mouse at or above the centre Y, inside the horizontal span, walks toward smaller Y,
            // and anything else walks toward larger Y.
            if (cpPoint.X <= x && area.Y <= cpPoint.Y && cpPoint.Y <= area.Y + area.Height && sr.Height <= sr.Width)
            {
                cpPoint = window.GetOldPoint();
                isVal = false;

                // Each pass moves by SnapStep * i with i growing, so the offsets accumulate as 1,
                // 3, 6, 10 steps (SnapStep 10 gives 10, 30, 60 before snapping). The loop exits
                // only at a point outside area whose hit object is not a signal wire.
                while (true)
                {
                    cpPoint.X -= window.SchematicEnvironment.SnapStep * i;
                    cpPoint = ToSnapPoint(window, cpPoint);
                    window.ActiveDocument.GetLogicPointObject(cpPoint.X, cpPoint.Y, out id);
                    if (!window.DataManager.Objects.SignalWireIDs.Contains(id) && !area.Contains(cpPoint))
                    {
                        break;
                    }
                    i++;
                }

                // 配線の起点とピンビューの端とで一䛾末端な方向性を持たせる
                if (System.Math.Abs(oldPoint.X - cpPoint.X) > window.SchematicEnvironment.SnapStep * 0.99
                    && System.Math.Abs(oldPoint.Y - cpPoint.Y) > window.SchematicEnvironment.SnapStep * 0.99)
                {               
                    // Reached when the walked point is about a snap step or more away from
                    // oldPoint on both axes. Y is then replaced by the logic Y of the mouse one
                    // pixel above or below, chosen by which side of oldPoint the point lies on.
                    if (oldPoint.Y - cpPoint.Y > 0)
                    {
                        var newPoint = window.GetLogicPoint(new System.Drawing.Point(mousePointx, mousePointy - 1));
                        cpPoint.Y = newPoint.Y;
                    }

                    else
                    {
                        var newPoint = window.GetLogicPoint(new System.Drawing.Point(mousePointx, mousePointy + 1));
                        cpPoint.Y = newPoint.Y;
                    }
                }
            }

            else if (x <= cpPoint.X && area.Y <= cpPoint.Y && cpPoint.Y <= area.Y + area.Height && sr.Height <= sr.Width)
            {
                cpPoint = window.GetOldPoint();
                isVal = false;

                while (true)
                {
                    // Same walk, toward larger X.
                    cpPoint.X += window.SchematicEnvironment.SnapStep * i;
                    cpPoint = ToSnapPoint(window, cpPoint);
                    window.ActiveDocument.GetLogicPointObject(cpPoint.X, cpPoint.Y, out id);
                    if (!window.DataManager.Objects.SignalWireIDs.Contains(id) && !area.Contains(cpPoint))
                    {
                        break;
                    }
                    i++;
                }

                // 配線の起点とピンビューの端とで一䛾末端な方向性を持たせる
                if (System.Math.Abs(oldPoint.X - cpPoint.X) > window.SchematicEnvironment.SnapStep * 0.99
                    && System.Math.Abs(oldPoint.Y - cpPoint.Y) > window.SchematicEnvironment.SnapStep * 0.99)
                {
                    if (oldPoint.Y - cpPoint.Y > 0)
                    {
                        var newPoint = window.GetLogicPoint(new System.Drawing.Point(mousePointx, mousePointy - 1));
                        cpPoint.Y = CoordinatesConverter.Instance.SnapPoint(newPoint.Y, window.SchematicEnvironment.SnapStep);
                    }

                    else
                    {
                        var newPoint = window.GetLogicPoint(new System.Drawing.Point(mousePointx, mousePointy + 1));
                        cpPoint.Y = CoordinatesConverter.Instance.SnapPoint(newPoint.Y, window.SchematicEnvironment.SnapStep);
                    }
                }
            }

            else if (cpPoint.Y <= y && area.X <= cpPoint.X && cpPoint.X <= area.X + area.Width)
            {
                cpPoint = window.GetOldPoint();
                isVal = true;

                while (true)
                {
                    // Walk toward smaller Y; isVal true marks a vertical lead, and the fix-up
                    // below replaces X instead of Y.
                    cpPoint.Y -= window.SchematicEnvironment.SnapStep * i;
                    cpPoint = ToSnapPoint(window, cpPoint);
                    window.ActiveDocument.GetLogicPointObject(cpPoint.X, cpPoint.Y, out id);
                    if (!window.DataManager.Objects.SignalWireIDs.Contains(id) && !area.Contains(cpPoint))
                    {
                        break;
                    }
                    i++;
                }

                // 配線の起点とピンビューの端とで一䛾末端な方向性を持たせる
                if (System.Math.Abs(oldPoint.X - cpPoint.X) > window.SchematicEnvironment.SnapStep * 0.99
                    && System.Math.Abs(oldPoint.Y - cpPoint.Y) > window.SchematicEnvironment.SnapStep * 0.99)
                {
                    if (oldPoint.X - cpPoint.X > 0)
                    {
                        var newPoint = window.GetLogicPoint(new System.Drawing.Point(mousePointx - 1, mousePointy));
                        cpPoint.X = CoordinatesConverter.Instance.SnapPoint(newPoint.X, window.SchematicEnvironment.SnapStep);
                    }

                    else
                    {
                        var newPoint = window.GetLogicPoint(new System.Drawing.Point(mousePointx + 1, mousePointy));
                        cpPoint.X = CoordinatesConverter.Instance.SnapPoint(newPoint.X, window.SchematicEnvironment.SnapStep);
                    }
                }
            }

            else
            {
                cpPoint = window.GetOldPoint();
                isVal = true;

                while (true)
                {
                    // Walk toward larger Y; here the point is snapped again after the hit test,
                    // before the exit check.
                    cpPoint.Y += window.SchematicEnvironment.SnapStep * i;
                    cpPoint = ToSnapPoint(window, cpPoint);
                    window.ActiveDocument.GetLogicPointObject(cpPoint.X, cpPoint.Y, out id);

                    cpPoint = ToSnapPoint(window, cpPoint);
                    if (!window.DataManager.Objects.SignalWireIDs.Contains(id) && !area.Contains(cpPoint))
                    {
                        break;
                    }

                    i++;
                }

                // 配線の起点とピンビューの端とで一䛾末端な方向性を持たせる
                if (System.Math.Abs(oldPoint.X - cpPoint.X) > window.SchematicEnvironment.SnapStep * 0.99
                    && System.Math.Abs(oldPoint.Y - cpPoint.Y) > window.SchematicEnvironment.SnapStep * 0.99)
                {
                    if (oldPoint.X - cpPoint.X > 0)
                    {
                        var newPoint = window.GetLogicPoint(new System.Drawing.Point(mousePointx - 1, mousePointy));
                        cpPoint.X = CoordinatesConverter.Instance.SnapPoint(newPoint.X, window.SchematicEnvironment.SnapStep);
                    }

                    else
                    {
                        var newPoint = window.GetLogicPoint(new System.Drawing.Point(mousePointx + 1, mousePointy));
                        cpPoint.X = CoordinatesConverter.Instance.SnapPoint(newPoint.X, window.SchematicEnvironment.SnapStep);
                    }
                }
            }

            // Closes the bracket opened by BeginPointObject.
            window.ActiveDocument.EndPointObject(window.SchematicEnvironment, window.DataManager, window.TempDataManager);

            return cpPoint;
        }

        /// <summary>
        /// Snaps X and Y independently with CoordinatesConverter.SnapPoint at the current SnapStep
        /// and returns the adjusted point.
        /// </summary>
        public PointL ToSnapPoint(IDataCore window, PointL pt)
        {
            pt.X = CoordinatesConverter.Instance.SnapPoint(pt.X, window.SchematicEnvironment.SnapStep);
            pt.Y = CoordinatesConverter.Instance.SnapPoint(pt.Y, window.SchematicEnvironment.SnapStep);
            return pt;
        }
    }
}
