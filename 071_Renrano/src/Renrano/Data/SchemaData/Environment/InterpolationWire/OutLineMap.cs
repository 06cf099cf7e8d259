/*
 * Indexes an axis-parallel outline, given as a point sequence, by its vertical edges keyed on X
 * and its horizontal edges keyed on Y, each edge stored with its smaller coordinate first, plus
 * sorted key lists. IsPointInPolygon first reports points lying on an edge, then casts a
 * horizontal ray toward the side the median X key picks and counts the vertical edges it crosses.
 * CheckContainsLine and GetLineToOutlineCrossPoint use the same sorted keys to scan only the edges
 * between a segment's ends. Recalc must run, as the constructor does, before any query, and may be
 * called again to replace the outline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Utility;

namespace Renrano.Data.SchemaData.Environment.InterpolationWire
{
    // OutLineを格納して、その中にある場所かどうかを判定するためのマップ。
    public class OutLineMap
    {
        private List<PointL> _points;
        /// <summary>
        /// Vertical edges grouped by their shared X; each pair holds the lower-Y end first.
        /// </summary>
        public Dictionary<long, List<Pair<PointL, PointL>>> VLines { get; private set; }
        /// <summary>
        /// Horizontal edges grouped by their shared Y; each pair holds the lower-X end first.
        /// </summary>
        public Dictionary<long, List<Pair<PointL, PointL>>> HLines { get; private set; }
        public List<long> VLineXKeys { get; private set; }
        public List<long> HLineYKeys { get; private set; }
        public OutLineMap(List<PointL> points)
        {
            VLines = new Dictionary<long, List<Pair<PointL, PointL>>>();
            HLines = new Dictionary<long, List<Pair<PointL, PointL>>>();
            VLineXKeys = new List<long>();
            Recalc(points);
        }
        public void Recalc(List<PointL> points)
        {
            _points = points;

            VLines.Clear();
            HLines.Clear();
            // Only consecutive points form edges, so a closed outline needs its first point
            // repeated at the end; n points give n-1 edges, and fewer than two points give none.
            for (int n = points.Count - 1, i = 0; i < n; ++i)
            {
                var p1 = points[i];
                var p2 = points[i + 1];
                // Any pair with different X is filed as horizontal under p1.Y, so the points are
                // expected to step axis-parallel; a repeated point falls into the vertical branch
                // as a zero-length edge.
                if (p1.X != p2.X)
                {
                    if (!HLines.ContainsKey(p1.Y))
                        HLines[p1.Y] = new List<Pair<PointL, PointL>>();
                    if (p1.X < p2.X)
                        HLines[p1.Y].Add(new Pair<PointL, PointL>(p1, p2));
                    else
                        HLines[p1.Y].Add(new Pair<PointL, PointL>(p2, p1));
                }
                else
                {
                    if (!VLines.ContainsKey(p1.X))
                        VLines[p1.X] = new List<Pair<PointL, PointL>>();
                    if (p1.Y < p2.Y)
                        VLines[p1.X].Add(new Pair<PointL, PointL>(p1, p2));
                    else
                        VLines[p1.X].Add(new Pair<PointL, PointL>(p2, p1));
                }
            }
            // Sorted keys let the queries below scan edges in X or Y order and stop early.
            VLineXKeys = VLines.Keys.ToList();
            VLineXKeys.Sort();
            HLineYKeys = HLines.Keys.ToList();
            HLineYKeys.Sort();
        }
        public bool IsPointInPolygon(PointL pointTarget,bool containsEdge)
        {
            // A point on a vertical edge at its X, ends included, is answered with containsEdge
            // without ray casting.
            if (VLines.ContainsKey(pointTarget.X))
            {
                foreach (var line in VLines[pointTarget.X])
                {
                    if (line.Type1.Y > pointTarget.Y) continue;
                    if (pointTarget.Y <= line.Type2.Y) return containsEdge;
                }
            }
            if (HLines.ContainsKey(pointTarget.Y))
            {
                foreach (var line in HLines[pointTarget.Y])
                {
                    if (line.Type1.X <= pointTarget.X && pointTarget.X <= line.Type2.X) return containsEdge;
                }
            }
            bool flag = false;
            int crossCount = 0;
            bool isCoincided = false;//一致があるか
            bool direction = false;//どちらに向いているか
            // The ray runs toward the side chosen from the median key. With keys 0 and 10, index 2
            // >> 1 = 1 gives 10, so a target at X 3 scans the keys at or left of 3; otherwise the
            // keys at or right of the target are scanned from the end. This indexing needs at
            // least one vertical edge.
            if (VLineXKeys[VLineXKeys.Count >> 1] > pointTarget.X)
            {
                foreach (long x in VLineXKeys)
                {
                    if (x > pointTarget.X)
                        break;
                    foreach (var line in VLines[x])
                    {
                        // A vertical edge counts as one crossing when the ray passes strictly
                        // inside its span; when the ray touches one of its ends, the crossing is
                        // decided once the matching second end is seen.
                        if (line.Type1.Y <= pointTarget.Y && pointTarget.Y <= line.Type2.Y)
                        {
                            // Edge ends on the ray's Y come in pairs joined by a horizontal run.
                            // direction records whether the first edge leaves toward larger or
                            // smaller Y, and a crossing is counted only if the second edge goes
                            // the other way, as at a step, not when both go the same way, as at a
                            // bump.
                            if (line.Type1.Y == pointTarget.Y)
                            {
                                long afterY = line.Type2.Y;
                                if (isCoincided)
                                {
                                    if (direction != (afterY > pointTarget.Y))
                                        crossCount++;
                                    isCoincided = false;
                                }
                                else
                                {
                                    direction = afterY > pointTarget.Y;
                                    isCoincided = true;
                                }
                            }
                            else if (line.Type2.Y == pointTarget.Y)
                            {
                                long beforeY = line.Type1.Y;
                                bool direction_ = beforeY > pointTarget.Y;
                                if (isCoincided)
                                {
                                    if (direction != direction_)
                                        crossCount++;
                                    isCoincided = false;
                                }
                                else
                                {
                                    direction = direction_;
                                    isCoincided = true;
                                }
                            }
                            else
                                crossCount++;
                        }
                    }
                }
            }
            else
            {
                // Mirror of the left scan, walking keys from the largest down to the target X with
                // the same end-pairing rule.
                for (int i = VLineXKeys.Count - 1; i >= 0; --i)
                {
                    long x = VLineXKeys[i];
                    if (x < pointTarget.X)
                        break;
                    foreach (var line in VLines[x])
                    {
                        if (line.Type1.Y <= pointTarget.Y && pointTarget.Y <= line.Type2.Y)
                        {
                            if (line.Type1.Y == pointTarget.Y)
                            {
                                long afterY = line.Type2.Y;
                                bool direction_ = afterY > pointTarget.Y;
                                if (isCoincided)
                                {
                                    if (direction != direction_)
                                        crossCount++;
                                    isCoincided = false;
                                }
                                else
                                {
                                    direction = direction_;
                                    isCoincided = true;
                                }
                            }
                            else if (line.Type2.Y == pointTarget.Y)
                            {
                                long beforeY = line.Type1.Y;
                                bool direction_ = beforeY > pointTarget.Y;
                                if (isCoincided)
                                {
                                    if (direction != direction_)
                                        crossCount++;
                                    isCoincided = false;
                                }
                                else
                                {
                                    direction = direction_;
                                    isCoincided = true;
                                }
                            }
                            else
                                crossCount++;
                        }
                    }
                }
            }
            // An odd crossing count means the point is inside.
            flag = (crossCount & 1) == 1;
            return flag;
        }
        public bool CheckContainsLine(PointL sp,PointL ep)
        {
            // A zero-length segment reduces to a point test that counts edges as inside.
            if (sp.Equals(ep))
            {
                return IsPointInPolygon(sp, true);
            }
            bool flag = false;
            if (sp.X != ep.X)
            {
                long xS, xE;
                if (sp.X < ep.X)
                {
                    xS = sp.X;
                    xE = ep.X;
                }
                else
                {
                    xS = ep.X;
                    xE = sp.X;
                }
                // For a horizontal segment, startIndex is the first vertical key strictly right of
                // the left end and endIndex the last key strictly left of the right end; if no key
                // lies right of the left end, the segment is reported as not contained.
                int startIndex = -1, endIndex = VLineXKeys.Count - 1;
                for (int i = 0; i < VLineXKeys.Count; ++i)
                {
                    if (xS < VLineXKeys[i])
                    {
                        startIndex = i;
                        break;
                    }
                }
                if (startIndex < 0) return false;
                for (int i = startIndex; i < VLineXKeys.Count; ++i)
                {
                    if (xE <= VLineXKeys[i])
                    {
                        endIndex = i - 1;
                        break;
                    }
                }
                // A vertical edge between the ends whose span holds sp.Y strictly inside cuts the
                // segment, so the segment leaves the outline. Example: segment (0,5)-(10,5) with
                // keys 0, 4, 10 checks only X 4, and an edge there from Y 2 to Y 8 returns false.
                for (int i = startIndex; i <= endIndex; ++i)
                {
                    foreach (var line in VLines[VLineXKeys[i]])
                    {
                        if (line.Type1.Y < sp.Y && sp.Y < line.Type2.Y)
                            return false;
                    }
                }
                // With no cut, the whole segment lies on one side of the outline, so testing its
                // midpoint, with edges counted as inside, decides the answer; (0,5)-(9,5) tests
                // (4,5).
                PointL pTarget = sp.X < ep.X ?
                    new PointL(sp.X + ((ep.X - sp.X) >> 1), sp.Y) :
                    new PointL(ep.X + ((sp.X - ep.X) >> 1), sp.Y);
                flag = IsPointInPolygon(pTarget, true);
            }
            else
            {
                long yS, yE;
                if (sp.Y < ep.Y)
                {
                    yS = sp.Y;
                    yE = ep.Y;
                }
                else
                {
                    yS = ep.Y;
                    yE = sp.Y;
                }
                // Same key window as the horizontal case, taken over horizontal edges by Y.
                int startIndex = -1, endIndex = HLineYKeys.Count - 1;
                for (int i = 0; i < HLineYKeys.Count; ++i)
                {
                    if (yS < HLineYKeys[i])
                    {
                        startIndex = i;
                        break;
                    }
                }
                if (startIndex < 0) return false;
                for (int i = startIndex; i < HLineYKeys.Count; ++i)
                {
                    if (yE <= HLineYKeys[i])
                    {
                        endIndex = i - 1;
                        break;
                    }
                }
                for (int i = startIndex; i <= endIndex; ++i)
                {
                    foreach (var line in HLines[HLineYKeys[i]])
                    {
                        if (line.Type1.X < sp.X && sp.X < line.Type2.X)
                            return false;
                    }
                }
                // Both branches give the midpoint: for sp.Y 0 and ep.Y 10, 10 + (-10 >> 1) is 5.
                PointL pTarget = sp.Y < ep.Y ?
                new PointL(sp.X, ep.Y + ((sp.Y - ep.Y) >> 1)) :
                new PointL(sp.X, sp.Y + ((ep.Y - sp.Y) >> 1));
                flag = IsPointInPolygon(pTarget,true);
            }
            return flag;
        }
        /// <summary>
        /// Finds the first outline edge met walking from p1 toward p2, bounds inclusive, and
        /// returns true with that point, or null when none lies on the way. A horizontal walk tests
        /// vertical edges at p1.Y and a vertical walk tests horizontal edges at p1.X; in each case
        /// p1's other coordinate is used for the whole walk.
        /// </summary>
        public Pair<bool,PointL> GetLineToOutlineCrossPoint(PointL p1,PointL p2)
        {
            if (p1.X != p2.X)
            {
                if (p1.X < p2.X)
                {
                    // Keys ascend, so the scan skips keys left of p1 and stops past p2; the first
                    // match is the edge nearest p1.
                    foreach (long xPoint in VLineXKeys)
                    {
                        if (p2.X < xPoint) break;
                        if (xPoint < p1.X) continue;
                        foreach (var line in VLines[xPoint])
                        {
                            if (line.Type1.Y <= p1.Y && p1.Y <= line.Type2.Y)
                            {
                                return new Pair<bool, PointL>(true, new PointL(xPoint, p1.Y));
                            }
                        }
                    }
                }
                else
                {
                    // Moving left, keys are walked from the largest, so the edge nearest p1 is
                    // again found first.
                    for (int i = VLineXKeys.Count - 1; i >= 0; i--)
                    {
                        long xPoint = VLineXKeys[i];
                        if (p2.X > xPoint) break;
                        if (xPoint > p1.X) continue;
                        foreach (var line in VLines[xPoint])
                        {
                            if (line.Type1.Y <= p1.Y && p1.Y <= line.Type2.Y)
                            {
                                return new Pair<bool, PointL>(true, new PointL(xPoint, p1.Y));
                            }
                        }
                    }
                }
                return null;
            }
            if (p1.Y < p2.Y)
            {
                // Same nearest-first scan over horizontal edges, for a walk toward larger Y here
                // and toward smaller Y in the branch below.
                foreach (long yPoint in HLineYKeys)
                {
                    if (p2.Y < yPoint)
                        break;
                    if (yPoint < p1.Y)
                        continue;
                    foreach (var line in HLines[yPoint])
                    {
                        if (line.Type1.X <= p1.X && p1.X <= line.Type2.X)
                        {
                            return new Pair<bool, PointL>(true,new PointL(p1.X, yPoint));
                        }
                    }
                }
            }
            else
            {
                for (int i = HLineYKeys.Count - 1; i >= 0; i--)
                {
                    long yPoint = HLineYKeys[i];
                    if (p2.Y > yPoint) break;
                    if (yPoint > p1.Y) continue;
                    foreach (var line in HLines[yPoint])
                    {
                        if (line.Type1.X <= p1.X && p1.X <= line.Type2.X)
                        {
                            return new Pair<bool, PointL>(true, new PointL(p1.X, yPoint));
                        }
                    }
                }
            }
            return null;
        }
    }
}
