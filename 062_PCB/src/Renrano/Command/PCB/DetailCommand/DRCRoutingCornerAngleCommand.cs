/*
 * Reports route corners whose angle is not one of four accepted values. Route groups come from
 * DRCDanglingCommand.GetConnectedRoutes. Each group's PointObjects maps a point to the objects
 * that touch it. Two tests run for each point. First, the interior bends of every poly route are
 * checked. Second, at any point where at least two objects meet, the direction of each object
 * leaving that point is compared pairwise. Arc routes are removed from a point's list before the
 * junction test. Errors go into the shared error dictionary, and the method returns true as soon
 * as the error limit is reached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using Math = Renrano.Utility.Math;

namespace Renrano.Command.PCB.DetailCommand
{
    public class DRCRoutingCornerAngleCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal DRCRoutingCornerAngleCommand() { }

        public bool Active(IRuleCheckSource source)
            => source.GetSetting(this).Active();

        public bool Check(IRuleCheckSource source)
        {
            if (!Active(source))
                return false;

            return DrcCornerAngleCheck(source.DataSource, source.GetSetting(this));
        }

        private bool DrcCornerAngleCheck(IRuleCheckDataSource p, IRuleCheckSetting x)
        {
            IPCBDataCore data = p as IPCBDataCore;
            ErrorDataDictionary errorCount = data.DataManager.ErrorDataDictionary;
            ErrorType type = x.ToErrorType();

            // Holds the IDs of poly routes whose bends have already been checked. A route listed
            // under several points, or in several groups, has its interior bends tested only once.
            var returnIDs = new List<int>();
            foreach (var pcbroutegroup in new DRCDanglingCommand().GetConnectedRoutes(data))
            {
                var pointObjects = pcbroutegroup.PointObjects;
                foreach (var point in pointObjects.Keys)
                {
                    // The loop iterates over a snapshot because it removes arcs from the same
                    // list.
                    foreach (var obj in pointObjects[point].ToArray())
                    {
                        if (obj.SharedNetName.IsDummyNetOrEmptyNet())
                            continue;

                        if (obj.ItemType == PCBItemType.ArcRoute)
                        {
                            // Removing the arc changes the group's own PointObjects list, so arcs
                            // take no part in the junction test further down.
                            pointObjects[point].Remove(obj);
                            continue;
                        }

                        if (obj.ItemType != PCBItemType.PolyRoute)
                            continue;

                        if (returnIDs.Contains(obj.ID))
                            continue;
                        returnIDs.Add(obj.ID);

                        // Only interior vertices are visited, from index 1 to Count-2. A
                        // three-point route has a single bend at index 1, and routes with fewer
                        // than three points have none.
                        for (int i = 1; i < obj.SharedPointXs.Count - 1; i++)
                        {
                            long a, c;
                            long nowpointX = obj.SharedPointXs[i];
                            long nowpointY = obj.SharedPointYs[i];
                            long beforepointX = obj.SharedPointXs[i - 1];
                            long beforepointY = obj.SharedPointYs[i - 1];
                            long afterpointX = obj.SharedPointXs[i + 1];
                            long afterpointY = obj.SharedPointYs[i + 1];

                            // a and c are the directions from the vertex toward the previous point
                            // and toward the next point.
                            a = Math.Instance.GetAngleOfRightAngledTriangle(nowpointX, nowpointY, beforepointX, beforepointY);
                            c = Math.Instance.GetAngleOfRightAngledTriangle(nowpointX, nowpointY, afterpointX, afterpointY);

                            // The difference between the two directions is compared with IsSame
                            // rather than exact equality. A match with any of the four listed
                            // values counts as an accepted corner.
                            var error = ArcMath.GetDistanceAngleStartToEnd(a, c).CorrectError();
                            if (error.IsSame(0) ||
                                error.IsSame(90000000000L) ||
                                error.IsSame(135000000000L) ||
                                error.IsSame(180000000000L))
                                continue;

                            errorCount.AddDrcError(new DrcErrorConfig()
                           .SetType(type, DRCCheckType.RouteAngle)

                            .SetLayer(obj.SharedLayer)
                           .SetTarget(obj.SharedDisplayNetName)
                           .SetPoint(new PointL(nowpointX, nowpointY)));

                            if (data.Environment.DesignRule.Check.Options.ErrorLimit <= errorCount.DrcErrorCount)
                                return true;

                        }
                    }
                    // The junction test needs at least two objects still listed at this point once
                    // arcs are removed.
                    if (pointObjects[point].Count <= 1)
                        continue;
                    var objs = pointObjects[point].ToArray();
                    // Whether the whole junction is skipped depends only on the first object's
                    // net.
                    if (objs[0].SharedNetName.IsDummyNetOrEmptyNet())
                        continue;

                    HashSet<int> indexHashSet = new HashSet<int>();
                    for (int i = 0; i < objs.Length; i++)
                    {
                        long A;
                        // For a poly route, the direction used is toward its neighbouring vertex,
                        // not its far end. For example, with points (0,0),(10,0),(10,10) meeting
                        // the junction at (10,10), the direction is taken toward (10,0).
                        if (objs[i].ItemType == PCBItemType.PolyRoute && objs[i].SharedPointXs.Count > 1)
                        {
                            if (objs[i].GetStartPoint() != point)
                            {
                                int j = objs[i].SharedPointXs.Count - 1;
                                long px = objs[i].SharedPointXs[j - 1];
                                long py = objs[i].SharedPointYs[j - 1];
                                A = Math.Instance.GetAngleOfRightAngledTriangle(point.X, point.Y, px, py);
                            }
                            else
                            {
                                long px = objs[i].SharedPointXs[1];
                                long py = objs[i].SharedPointYs[1];
                                A = Math.Instance.GetAngleOfRightAngledTriangle(point.X, point.Y, px, py);
                            }
                        }
                        else
                        {
                            // For any other item, the direction is toward whichever of its ends is
                            // not the junction point.
                            var otherpoint = (objs[i].GetStartPoint() != point) ? objs[i].GetStartPoint() : objs[i].GetEndPoint();

                            A = Math.Instance.GetAngleOfRightAngledTriangle(point, otherpoint);
                        }

                        // Each object is paired with each later object (i < j), so every pair is
                        // compared once.
                        for (int j = i + 1; j < objs.Length; j++)
                        {
                            long B;
                            if (objs[j].ItemType == PCBItemType.PolyRoute && objs[j].SharedPointXs.Count > 1)
                            {
                                if (objs[j].GetStartPoint() != point)
                                {
                                    int h = objs[j].SharedPointXs.Count - 1;
                                    long px = objs[j].SharedPointXs[h - 1];
                                    long py = objs[j].SharedPointYs[h - 1];
                                    B = Math.Instance.GetAngleOfRightAngledTriangle(point.X, point.Y, px, py);
                                }
                                else
                                {
                                    long px = objs[j].SharedPointXs[1];
                                    long py = objs[j].SharedPointYs[1];
                                    B = Math.Instance.GetAngleOfRightAngledTriangle(point.X, point.Y, px, py);
                                }
                            }
                            else
                            {
                                var otherpoint = (objs[j].GetStartPoint() != point) ? objs[j].GetStartPoint() : objs[j].GetEndPoint();
                                B = Math.Instance.GetAngleOfRightAngledTriangle(point, otherpoint);
                            }
                            var error = ArcMath.GetDistanceAngleStartToEnd(A, B).CorrectError();
                            if (error.IsSame(0) ||
                                error.IsSame(90000000000L) ||
                                error.IsSame(135000000000L) ||
                                error.IsSame(180000000000L))
                            {
                                // Both objects of an accepted pair are marked. An object is
                                // accepted if it forms an accepted angle with at least one other
                                // object.
                                indexHashSet.Add(i);
                                indexHashSet.Add(j);
                            }

                        }
                    }
                    // An error is raised only if some object forms no accepted angle with any
                    // other. For example, with three objects where 0 and 1 match but 2 matches
                    // neither, the set is {0,1}, whose size 2 is less than 3, so an error is
                    // reported.
                    if (objs.Length == indexHashSet.Count)
                        continue;

                    // One error is reported per junction, placed at the point and using the first
                    // object's layer and net.
                    errorCount.AddDrcError(new DrcErrorConfig()
                   .SetType(type, DRCCheckType.RouteAngle)
                   .SetLayer(objs[0].SharedLayer)
                   .SetTarget(objs[0].SharedDisplayNetName)
                   .SetPoint(point));

                    if (data.Environment.DesignRule.Check.Options.ErrorLimit <= errorCount.DrcErrorCount)
                        return true;

                }
            }
            return false;
        }
    }
}
