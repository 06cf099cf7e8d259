/*
 * Splits a route item at one or two points by issuing edits through the window's command manager.
 * Straight and arc routes are shortened in place by moving their end point, and new routes with
 * the same net, width and layer cover the rest; these edits are queued in one CommandBatch and run
 * together. Poly routes are rebuilt instead: the original is deleted and new PolyRoute pieces are
 * committed through FixTempObjectsCommand inside a multi-entry section opened by the window. The
 * singleton holds no state between calls.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using System;
using System.Collections.Generic;

namespace Renrano.Command.PCB.DetailCommand
{
    public class SplitRouteCommand
    {
        /// <summary>
        /// Created on first read of Instance and reused after that.
        /// </summary>
        private static SplitRouteCommand instance;
        private SplitRouteCommand()
        {
        }
        public static SplitRouteCommand Instance
        {
            get
            {
                if (SplitRouteCommand.instance == null)
                {
                    SplitRouteCommand.instance = new SplitRouteCommand();
                }
                return SplitRouteCommand.instance;
            }
        }
        /// <summary>
        /// Splits at one point. For an item type other than Route, ArcRoute or PolyRoute, no case
        /// matches and nothing changes. Example: a straight route (0,0)-(10,0) split at (4,0) keeps
        /// (0,0)-(4,0) and gains a new route (4,0)-(10,0) with the same cap and thickness.
        /// </summary>
        public void Execute(IPCBDataCore window, AbstractData route, PointLClass split_point)
        {
            CommandBatch batch = new CommandBatch(window);
            switch (route.ItemTypeBit)
            {
                case Renrano.Type.PCBItemType.BitType.Route:
                    batch.Add(window.CommandManager.Commands.SetEndPoint.GetCommandString(route.ID, split_point.X, split_point.Y));
                    batch.Add(window.CommandManager.Commands.AddRoute.GetCommandString(route.SharedNetName, split_point.X, split_point.Y, route.SharedEndPointX, route.SharedEndPointY, route.SharedLineThickness, route.SharedLineCap, route.SharedLayer));
                    batch.Do();
                    break;
                case Renrano.Type.PCBItemType.BitType.ArcRoute:
                    batch.Add(window.CommandManager.Commands.SetEndPoint.GetCommandString(route.ID, split_point.X, split_point.Y));
                    // The new arc keeps the original centre, radius and direction, and runs from
                    // the split point to the old end.
                    batch.Add(window.CommandManager.Commands.AddArcRoute.GetCommandString(route.SharedNetName, route.SharedPointX, route.SharedPointY, route.SharedRadius, split_point.X, split_point.Y, route.SharedEndPointX, route.SharedEndPointY, route.SharedLineThickness, route.SharedIsClockwise, route.SharedLayer));
                    batch.Do();
                    break;
                case Renrano.Type.PCBItemType.BitType.PolyRoute:
                    // Used as the index of the current segment's first vertex in
                    // SharedPointXs/SharedPointYs.
                    int num = 0;
                    using (IEnumerator<Renrano.Utility.Pair<PointL, PointL>> enumerator = route.EnumLineSegments().GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            // Matches when the split point lies inside the segment or equals
                            // either of its ends. The first match wins, so a point on a shared
                            // vertex is taken by the earlier segment, where it is the second end.
                            if ((enumerator.Current.Type1 != split_point && enumerator.Current.Type2 != split_point && CrossTest.Instance.CheckOnLine(enumerator.Current.Type1, enumerator.Current.Type2, (PointL)split_point)) || (enumerator.Current.Type1 == split_point || enumerator.Current.Type2 == split_point))
                            {
                                List<PointL> list = new List<PointL>();
                                // Example with vertices P0..P3 and split S inside segment P1-P2:
                                // num is 1, so the first piece is P0,P1,S and the second is
                                // S,P2,P3.
                                for (int j = 0; j <= num; j++)
                                {
                                    list.Add(new PointL(route.SharedPointXs[j], route.SharedPointYs[j]));
                                }
                                list.Add((PointL)split_point);
                                List<PointL> list2 = new List<PointL>
                            {
                                (PointL)split_point
                            };
                                num++;
                                // Skips the next vertex when it equals the split point, so the
                                // second piece does not start with the same point twice.
                                if (split_point != new PointL(route.SharedPointXs[num], route.SharedPointYs[num]))
                                {
                                    list2.Add(new PointL(route.SharedPointXs[num], route.SharedPointYs[num]));
                                }
                                for (int k = num + 1; k < route.SharedPointXs.Count; k++)
                                {
                                    list2.Add(new PointL(route.SharedPointXs[k], route.SharedPointYs[k]));
                                }
                                PolyRoute item_0 = PolyRoute.CreateFromPoints(route as PolyRoute, list);
                                PolyRoute item_1 = PolyRoute.CreateFromPoints(route as PolyRoute, list2);
                                // The delete and both new pieces go into one multi-entry section,
                                // and the return stops after the first matching segment. If no
                                // segment matches, the route is left unchanged.
                                using (IDisposable disposable = window.CreateSection_SheetMultiEntryCommand())
                                {
                                    ((IPCBCommandsExpansion)window.CommandManager.Commands).DeleteObjects.Exucecute(false, new int[]
                                    {
                                    route.ID
                                    });
                                    FixTempObjectsCommand.Instance.FixObject(window, -1, item_0);
                                    FixTempObjectsCommand.Instance.FixObject(window, -1, item_1);
                                    return;
                                }
                            }
                            num++;
                        }
                        break;
                    }
            }
        }
        /// <summary>
        /// Splits at two points. When need_inner_line is false, the stretch between the points is
        /// left out, which leaves a gap in the route.
        /// </summary>
        public void Execute(IPCBDataCore window, AbstractData route, PointL split_point_1, PointL split_point_2, bool need_inner_line)
        {
            List<PointL> list = new List<PointL>();
            list.Add(split_point_1);
            list.Add(split_point_2);
            switch (route.ItemTypeBit)
            {
                case Renrano.Type.PCBItemType.BitType.Route:
                    // Orders the points by distance from the route start. Example: route
                    // (0,0)-(10,0) with points (7,0) and (3,0) becomes end (3,0), an optional
                    // inner route (3,0)-(7,0), and a tail (7,0)-(10,0).
                    list.Sort(Renrano.Utility.Collection.PointLDistanceComparer.Instance(route.GetStartPoint()));
                    CommandBatch batch = new CommandBatch(window);
                    batch.Add(window.CommandManager.Commands.SetEndPoint.GetCommandString(route.ID, list[0].X, list[0].Y));
                    if (need_inner_line)
                    {
                        batch.Add(window.CommandManager.Commands.AddRoute.GetCommandString(route.SharedNetName, list[0].X, list[0].Y, list[1].X, list[1].Y, route.SharedLineThickness, route.SharedLineCap, route.SharedLayer));
                    }
                    batch.Add(window.CommandManager.Commands.AddRoute.GetCommandString(route.SharedNetName, list[1].X, list[1].Y, route.SharedEndPointX, route.SharedEndPointY, route.SharedLineThickness, route.SharedLineCap, route.SharedLayer));
                    batch.Do();
                    break;
                case Renrano.Type.PCBItemType.BitType.ArcRoute:
                    // Arcs are ordered along the arc from the start, as in SegmentSplitter.
                    list.Sort((a, b) => {
                        // Angles of both points around the arc centre, used to order them along
                        // the arc.
                        long angle_a = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(route.SharedPointX, route.SharedPointY, a.X, a.Y);
                        long angle_b = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(route.SharedPointX, route.SharedPointY, b.X, b.Y);
                        if (angle_a == angle_b) return 0;
                        // Puts a first when its angle falls within the span from the start angle
                        // to b's angle in the arc's direction. Equal angles count as the same
                        // position.
                        return ArcMath.WithInArc(route.SharedStartAngle, angle_b, route.SharedIsClockwise, angle_a) ? -1 : 1;
                    });
                    CommandBatch batch2 = new CommandBatch(window);
                    batch2.Add(window.CommandManager.Commands.SetEndPoint.GetCommandString(route.ID, list[0].X, list[0].Y));
                    if (need_inner_line)
                    {
                        batch2.Add(window.CommandManager.Commands.AddArcRoute.GetCommandString(route.SharedNetName, route.SharedPointX, route.SharedPointY, route.SharedRadius, list[0].X, list[0].Y, list[1].X, list[1].Y, route.SharedLineThickness, route.SharedIsClockwise, route.SharedLayer));
                    }
                    // The tail arc always runs from the later point to the original end, so the
                    // original end is kept whether or not the inner arc is added.
                    batch2.Add(window.CommandManager.Commands.AddArcRoute.GetCommandString(route.SharedNetName, route.SharedPointX, route.SharedPointY, route.SharedRadius, list[1].X, list[1].Y, route.SharedEndPointX, route.SharedEndPointY, route.SharedLineThickness, route.SharedIsClockwise, route.SharedLayer));
                    batch2.Do();
                    break;
                case Renrano.Type.PCBItemType.BitType.PolyRoute:
                    // SplitByPoints returns the pieces. Only a piece that runs exactly from one
                    // split point to the other counts as the inner line.
                    List<PolyRoute> list2 = (route as PolyRoute).SplitByPoints(list);
                    using (window.CreateSection_SheetMultiEntryCommand())
                    {
                        // The original is deleted in the same section as the new pieces are added,
                        // so both changes are grouped.
                        window.CommandManager.Commands.DeleteObject.Exucecute(route.ID);
                        foreach (PolyRoute current in list2)
                        {
                            if (!need_inner_line && SplitRouteCommand.RunsBetween(current, split_point_1, split_point_2))
                            {
                                continue;
                            }
                            FixTempObjectsCommand.Instance.FixObject(window, -1, current);
                        }
                        break;
                    }
            }
        }
        /// <summary>
        /// True when the piece starts at one point and ends at the other, in either order.
        /// Coordinates must match exactly, so a piece that touches only one of the points returns
        /// false.
        /// </summary>
        private static bool RunsBetween(PolyRoute part, PointL a, PointL b)
        {
            int last = part.SharedPointXs.Count - 1;
            bool startA = part.SharedPointXs[0] == a.X && part.SharedPointYs[0] == a.Y;
            bool startB = part.SharedPointXs[0] == b.X && part.SharedPointYs[0] == b.Y;
            bool endA = part.SharedPointXs[last] == a.X && part.SharedPointYs[last] == a.Y;
            bool endB = part.SharedPointXs[last] == b.X && part.SharedPointYs[last] == b.Y;
            return (startA && endB) || (startB && endA);
        }
    }
}
