/*
 * Builds offset outlines for a vector shape: a closed shape is grown or shrunk into new closed
 * loops, and an open path becomes a closed band around it. GetOffset picks the route: closed
 * shapes go through OffsetBuilder, open paths through CopperOffsetBuilder, and an empty result
 * falls back to merging clearance shapes built around each segment. Both builders follow the same
 * steps: shift each segment sideways with CreateOffsetSegments, collapse arcs that sit between two
 * crossing lines, reconnect neighbours at crossings or with joining arcs, discard cancelling and
 * unwanted pieces, then let OutlineToCopperCommand rebuild closed regions. Segment lists are
 * edited in place throughout. CreateOffsetSegments stores in ID the index of the source element
 * for each segment in its main list, and the join steps use that index to look up the original
 * geometry.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB.Helper;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Math = Renrano.Utility.Math;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// オフセット図形取得
    /// </summary>
    public class GetOffsetVectors
    {
        /// <summary>
        /// 指定図形のオフセットを取得
        /// </summary>
        /// <param name="target">ターゲット図形</param>
        /// <param name="offset">オフセット量</param>
        public static List<Vectors> GetOffset(Vectors target, long offset, bool getAllVectors, bool interpolateWithArc)
        {
            //オフセット量がないパターン
            if (offset == 0)
            {
                // A zero offset returns a one-item list holding a clone of the target and skips
                // all geometry work.
                return GeometryHelper.CloneToList(target);
            }

            List<Vectors> offsetVectors;

            // Closed shapes are moved inward or outward along their own outline; getAllVectors is
            // only used on this branch. interpolateWithArc chooses arc corners (OffsetWithArcs) or
            // the GeoBuffer / intersection route (OffsetWithGeoBuffer).
            if (target.IsClosing())
            {
                if (interpolateWithArc)
                {
                    offsetVectors = OffsetBuilder.OffsetWithArcs(target, offset, getAllVectors);
                }
                else
                {
                    offsetVectors = OffsetBuilder.OffsetWithGeoBuffer(target, offset, getAllVectors);
                }
            }
            else
            {
                // Open paths become a closed band around the path. interpolateWithArc true goes to
                // OffsetInside, which closes corner gaps with arcs; false goes to OffsetOutside,
                // which uses arcs only between parallel lines and otherwise extends neighbours to
                // a crossing.
                if (interpolateWithArc)
                {
                    offsetVectors = CopperOffsetBuilder.OffsetInside(target, offset);
                }
                else
                {
                    offsetVectors = CopperOffsetBuilder.OffsetOutside(target, offset);
                }
            }

            // When the chosen builder yields an empty list, the result is rebuilt from clearance
            // shapes around each line and arc of the target instead.
            if (offsetVectors.IsEmpty())
            {
                return GeometryHelper.CreateClearanceOutlines(target, offset);
            }

            return offsetVectors;
        }

        /// <summary>
        /// ジオメトリに特化したオフセット処理
        /// </summary>
        private static class OffsetBuilder
        {            
            /// <summary>
            /// オフセットを取得
            /// </summary>
            public static List<Vectors> OffsetWithArcs(Vectors target, long offset, bool getAllVectors)
            {
                // Routes to BuildOffset with joinWithArc true, so gaps between shifted segments
                // are closed by JoinSegmentsWithArcs.
                return BuildOffset(target, offset, getAllVectors, true);
            }

            /// <summary>
            /// アークで繋ぐ際に即サークルも
            /// </summary>
            public static List<Vectors> OffsetWithGeoBuffer(Vectors target, long offset, bool getAllVectors)
            {
                // A shape containing arcs is not handed to GeoBuffer; it goes through BuildOffset
                // with joinWithArc false, so neighbours are joined by JoinSegmentsByIntersection.
                if (target.IsWithArc())
                {
                    return BuildOffset(target, offset, getAllVectors, false);
                }

                // Shapes without arcs are offset by GeoBuffer; its vectors are copied into a new
                // list, and an empty result becomes an empty list so GetOffset can fall back to
                // clearance outlines.
                GeoBuffer offsetGeo = new GeoBuffer(target, offset);
                var vArray = offsetGeo.GetVectors();

                if (vArray.IsEmpty())
                {
                    return new List<Vectors>();
                }

                return new List<Vectors>(vArray);
            }

            /// <summary>
            /// オフセット図形取得アルゴリズム
            /// </summary>
            private static List<Vectors> BuildOffset(Vectors source, long offset, bool getAllVectors, bool joinWithArc)
            {
                // An empty source gives an empty list, which in GetOffset leads to the clearance
                // fallback.
                if (source.IsEmpty())
                {
                    return new List<Vectors>();
                }

                // OptimizePathCommand rewrites the source first; everything below, including the
                // ID lookups in the join steps, indexes into this optimised target and not into
                // source.
                var target = OptimizePathCommand.Instance.Execute(source);

                // A lone circle is offset by radius alone; for example radius 500 with offset -200
                // gives a circle of radius 300 at the same centre.
                if (target.Count == 1 && target[0].IsCircle)
                {
                    return GeometryHelper.CreateOffsetCircle(offset, target[0]);
                }

                var tmp_isClockWise = target.IsClockWise();
                // A degenerate shape (no area) is treated as counter-clockwise.
                var tmp_isClockWise_ = tmp_isClockWise;
                // The target's winding decides the shift side: CreateOffsetSegments negates the
                // offset for a clockwise shape, so a given signed offset moves both windings
                // toward the same side of the enclosed area.
                var offsetOutline = GeometryHelper.CreateOffsetSegments(target, offset, tmp_isClockWise_);

                // Without any shifted segments there is nothing to join, and null is returned
                // here.
                if (offsetOutline.Count == 0)
                {
                    return null;
                }

                // Where an arc sits between two shifted lines that cross exactly once, the lines
                // are trimmed or extended to that crossing and the arc is dropped before the
                // joining pass.
                MergeLinesAcrossArcs(offsetOutline);

                // Both join methods receive the same winding so their corner arcs use the same
                // signed offset as the shifted segments. JoinSegmentsWithArcs returns null when a
                // negative-radius arc follows another arc, which is handled next.
                var pitchdOffset = joinWithArc ? JoinSegmentsWithArcs(target, offsetOutline, offset, tmp_isClockWise_) : JoinSegmentsByIntersection(target, offsetOutline, offset, tmp_isClockWise_);

                if (pitchdOffset == null)
                {
                    return null;
                }

                // Degenerate pieces are dropped, the rest are split by SplitDataCommand, pieces
                // that IsSegmentOutsideOutline flags are pruned unless getAllVectors is set, and
                // pieces that appear once in each direction cancel out.
                var coopers = SelectOffsetSegments(target, pitchdOffset, getAllVectors, offset);

                // Growing keeps the widest loop (the union of overlapping loops). Shrinking keeps
                // the tightest loops, so self-overlapping parts drop out instead of filling in.
                var margeType1 = offset > 0 ? OutlineToCopperCommand.MargeType.MaxArea : OutlineToCopperCommand.MargeType.MinArea;
                // coopers is turned into a list because SelectOffsetSegments hands back a
                // dictionary's value collection, and CreateCoppers takes a list.
                var regenCopper = OutlineToCopperCommand.Instance.CreateCoppers(coopers.ToList(), margeType1, true, !getAllVectors);

                // Iterating over a ToArray copy lets the loop remove entries from regenCopper
                // without breaking the enumeration.
                foreach (var eachVectors in regenCopper.ToArray())
                {
                    //内側に設定したときに現れる、ほぼリングの図形除去
                    if (eachVectors.Count == 1 && eachVectors.First().IsCircle)
                    {
                        // A result made of a single circle is kept as it is, without the winding
                        // test below.
                        continue;
                    }

                    // Grown results are all kept; the winding filter applies only when shrinking,
                    // since offset 0 never reaches this method.
                    if (offset > 0)
                    {
                        continue;
                    }

                    //生成された閉領域がオリジナルの回転方向と異なったら削除
                    bool? isCW = eachVectors.IsClockWise();
                    // When shrinking, a loop survives only if its winding matches the target's:
                    // with a clockwise target, a generated counter-clockwise loop is removed, and
                    // the other way round. A null winding never equals the target's bool value, so
                    // such loops are removed too.
                    if (isCW == tmp_isClockWise_)
                    {
                        continue;
                    }
                    else
                    {
                        regenCopper.Remove(eachVectors);
                    }
                }

                // The survivors are copied into a fresh List<Vectors> for the caller.
                var vectors = new List<Vectors>();
                vectors.AddRange(regenCopper);
                return vectors;
            }

            /// <summary>
            /// ベクターリストの整理
            /// </summary>
            private static void MergeLinesAcrossArcs(IList<AbstractVector> segments)
            {
                // With fewer than three segments there is no line-arc-line triple to collapse, and
                // the recursion below also stops here.
                if (segments.Count < 3)
                {
                    return;
                }

                //各Vector同士の折り合い
                AbstractVector previos = segments[0.GetLoopDec(segments.Count)];

                // previos starts at the element GetLoopDec picks for index 0, and each next
                // element comes from GetLoopInc; the inner variant used for open paths instead
                // starts at 1 and stops before the last element.
                for (int i = 0, c = segments.Count; i < c; i++)
                {
                    AbstractVector current = segments[i];

                    AbstractVector next = segments[i.GetLoopInc(segments.Count)];

                    // The pattern sought is line, non-line, line; for example the two shifted
                    // edges of a rounded corner with the shifted corner arc between them. If the
                    // two lines meet at one point, that point replaces the arc.
                    if (previos.IsLine && !current.IsLine && next.IsLine)
                    {
                        var crossPoints = previos.GetHit(next);

                        // A null result or two or more hits leaves the triple untouched.
                        if (crossPoints != null && crossPoints.Count == 1)
                        {
                            // The lines are moved to the crossing in place and the arc is then
                            // removed from the list passed in, so the caller's list changes.
                            previos.SetEndPoint(crossPoints[0]);
                            next.SetStartPoint(crossPoints[0]);
                            segments.Remove(current);
                            // Removing an element invalidates the loop indexes, so the scan
                            // restarts on the shortened list; each recursion removes one element,
                            // which bounds the depth by the segment count.
                            MergeLinesAcrossArcs(segments);               //修正メソッド　再帰はあんまりなんだろうが、品質優先　...再帰の苦手克服する
                            return;
                        }
                    }
                    // previos always follows one step behind current, whatever the element's kind.
                    previos = current;
                }
            }

            /// <summary>
            /// OffsetExtAlgorithm
            /// </summary>
            private static IList<AbstractVector> JoinSegmentsWithArcs(Vectors target, IList<AbstractVector> segments, long offset, bool isClockWise)
            {
                // Corner arcs use the offset with the same winding-based sign that
                // CreateOffsetSegments applied to the shifted segments.
                var joinOffset = isClockWise ? -offset : offset;

                var previous = null as AbstractVector;
                var joined = new List<AbstractVector>();
                // count is one more than the number of segments, so the final pass revisits
                // segments[0] and joins it to the last segment, closing the ring without adding
                // segments[0] a second time.
                var count = segments.Count + 1;

                // RotateSegments may move leading zero-radius non-line elements to the back; IDs
                // travel with the elements, so the source lookups below still find the right
                // original element.
                GeometryHelper.RotateSegments(segments, count);

                for (var i = 0; i < count; i++)
                {
                    bool isLast = i == segments.Count;
                    var current = segments[isLast ? 0 : i];

                    // current.ID is the index of the target element this segment was shifted from;
                    // source is that original element, and its start point becomes the centre of
                    // any joining arc.
                    var source = target[current.ID];

                    // A negative radius means an arc shrank past its centre; for example a
                    // clockwise arc of radius 1000 with a directed offset of 1200 gives -200. Such
                    // an arc is rebuilt from the original arc and the preceding line by
                    // SplitArcByLine.
                    if (current.SharedRadius < 0)
                    {
                        // A negative-radius arc with no earlier segment to split against is
                        // skipped without being added.
                        if (previous == null)
                        {
                            continue;
                        }

                        if (previous.IsLine)
                        {
                            var line = previous as VectorLine;
                            var arc = source as VectorArc;
                            // The first piece is appended straight away; the second replaces
                            // current so it is joined and added like any other segment. When
                            // SplitArcByLine finds no hit both are null and the negative-radius
                            // arc stays as current.
                            var (first, second) = GeometryHelper.SplitArcByLine(joinOffset, line, arc);

                            if (first != null)
                            {
                                joined.Add(first);
                            }

                            if (second != null)
                            {
                                current = second;
                            }
                        }
                        else
                        {
                            //アークとアークのオフセットはサポート外
                            return null;
                        }
                    }
                    else if (previous != null)
                    {
                        // Otherwise the joint is decided by how many points the two neighbours
                        // share: none, exactly one, or several.
                        var pts = current.GetHit(previous);
                        var joinDone = false;

                        // With no crossing, a shared end point counts as joined only when
                        // previous's own angle and the angle from previous's start to current's
                        // start give the same IsNotSkew result; current's start then snaps to
                        // previous's end.
                        if (pts.IsEmpty())
                        {
                            //Diagonalと角度が一致しているということは線が重なっていると同義
                            if (previous.EndPoint().IsSameHard(current.StartPoint()))
                            {
                                var fAngle = previous.GetLineAngle().IsNotSkew();
                                var nAngle =
                                    Math.Instance.GetAngleOfRightAngledTriangle(previous.SharedStartPointX, previous.SharedStartPointY,
                                        current.SharedStartPointX, current.SharedStartPointY).IsNotSkew();

                                if (fAngle == nAngle)
                                {
                                    joinDone = true;
                                    current.SharedStartPointX = previous.SharedEndPointX;
                                    current.SharedStartPointY = previous.SharedEndPointY;
                                }
                            }
                        }
                        else if (pts.Count == 1)
                        {
                            // With exactly one crossing, previous ends and current starts there,
                            // which trims or extends both.
                            joinDone = true;

                            var crossPoint = pts.First();

                            previous.SharedEndPointX = current.SharedStartPointX = crossPoint.X;
                            previous.SharedEndPointY = current.SharedStartPointY = crossPoint.Y;
                        }

                        // Still unjoined (no usable crossing, or two or more crossings): a gap
                        // whose DiagonalEx value is below 1000000 is bridged by a straight line, a
                        // longer one by an arc around the source element's start point.
                        if (!joinDone)
                        {
                            AbstractVector joins = null;

                            if (Math.Instance.DiagonalEx(previous.SharedEndPointX, previous.SharedEndPointY,
                                    current.SharedStartPointX, current.SharedStartPointY) < 1000000)
                            {
                                joins = new VectorLine(previous.SharedEndPointX, previous.SharedEndPointY, current.SharedStartPointX, current.SharedStartPointY);
                            }
                            else
                            {   
                                // When CreateJoinArc gives null, the line and arc are moved to
                                // their intersection nearest the joint instead; if there is none,
                                // the gap stays open and nothing is inserted.
                                var joinArc = GeometryHelper.CreateJoinArc(joinOffset, previous, current, source);

                                if (joinArc != null)
                                {
                                    joins = joinArc;
                                }
                                else
                                {
                                    var crossPoint = GeometryHelper.GetLineArcIntersection(previous, current);

                                    if (crossPoint != null)
                                    {
                                        previous.SharedEndPointX = crossPoint.X;
                                        previous.SharedEndPointY = crossPoint.Y;
                                        current.SharedStartPointX = crossPoint.X;
                                        current.SharedStartPointY = crossPoint.Y;
                                    }
                                }
                            }

                            if (joins != null)
                            {
                                joined.Add(joins);
                            }
                        }
                    }

                    // Invalid segments are not added and do not become previous, so the next
                    // segment is joined to the last kept one. On the closing pass only the joint
                    // is adjusted, since segments[0] is already in joined.
                    if (!isLast && current.IsValid)
                    {
                        joined.Add(current);
                        previous = current;
                    }
                }

                return joined;
            }

            /// <summary>
            /// OffsetExtAlgorithm　ピッチ調整
            /// </summary>
            private static IList<AbstractVector> JoinSegmentsByIntersection(Vectors target, IList<AbstractVector> segments, long offset, bool isClockWise)
            {
                // The joint offset carries the winding sign, so the corner arcs built below bend
                // the same way as the shifted segments.
                long joinOffset = isClockWise ? -offset : offset;

                var joined = new List<AbstractVector>();
                AbstractVector previous = null;

                // The loop runs up to segments.Count inclusive; that extra pass maps to
                // segments[0] and joins the last segment back to the first without adding it
                // again. RotateSegments is not called here, so a leading negative-radius arc is
                // just skipped by the previous == null check.
                for (var i = 0; i <= segments.Count; i++)
                {
                    bool isLast = i == segments.Count;
                    var current = segments[isLast ? 0 : i];

                    var source = target[current.ID];

                    // Negative-radius arcs after a line are split as in JoinSegmentsWithArcs;
                    // after another arc nothing is done and the arc is carried on with its
                    // negative radius.
                    if (current.SharedRadius < 0)
                    {
                        if (previous == null)
                        {
                            continue;
                        }

                        if (previous.IsLine)
                        {
                            var line = previous as VectorLine;
                            var arc = source as VectorArc;
                            var (first, second) = GeometryHelper.SplitArcByLine(joinOffset, line, arc);

                            if (first != null)
                            {
                                joined.Add(first);
                            }

                            if (second != null)
                            {
                                current = second;
                            }
                        }
                    }
                    else if (previous != null)
                    {
                        // A shared end point is taken as already joined, and previous's end is set
                        // to current's start.
                        if (previous.EndPoint().IsSameHard(current.StartPoint()))
                        {
                            previous.SharedEndPointX = current.SharedStartPointX;
                            previous.SharedEndPointY = current.SharedStartPointY;
                        }
                        else if (previous.IsLine && current.IsLine)
                        {
                            // Only lines that do not hit each other are adjusted here; lines that
                            // already cross are left as they are.
                            if (current.GetHit(previous).IsEmpty())
                            {
                                System.Drawing.PointL crossPoint = new PointL();
                                // When BisectLineToLineAtRightAngles succeeds, its point becomes
                                // both the end of previous and the start of current.
                                if (CrossTest.Instance.BisectLineToLineAtRightAngles(previous.StartPoint(), previous.EndPoint(), current.StartPoint(), current.EndPoint(), out crossPoint))
                                {
                                    previous.SharedEndPointX = current.SharedStartPointX = crossPoint.X;
                                    previous.SharedEndPointY = current.SharedStartPointY = crossPoint.Y;
                                }
                                else
                                {
                                    // Otherwise an arc of radius |joinOffset| centred on the
                                    // source element's start point bridges previous's end to
                                    // current's start, clockwise when joinOffset is negative.
                                    var joinArc = new VectorArc(source.SharedStartPointX, source.SharedStartPointY,
                                        System.Math.Abs(joinOffset), previous.SharedEndPointX, previous.SharedEndPointY, current.SharedStartPointX, current.SharedStartPointY,
                                        joinOffset < 0);
                                    // If the sweep from start angle to end angle in the arc's
                                    // direction measures 359000000000 or more, the direction is
                                    // flipped so the arc takes the other way between the same two
                                    // points.
                                    if (ArcMath.GetDistanceAngleStartToEnd(joinArc.SharedStartAngle, joinArc.SharedEndAngle,
                                            joinArc.SharedIsClockwise) >= 359000000000)
                                    {
                                        joinArc.SharedIsClockwise = !joinArc.SharedIsClockwise;
                                    }

                                    joined.Add(joinArc);
                                }
                            }
                        }
                        else if (previous.IsLine != current.IsLine)
                        {
                            VectorLine line;
                            VectorArc arc;

                            long _x;
                            long _y;

                            // (_x, _y) is the line end that touches the joint: the line's end when
                            // the line comes first, its start when it follows the arc. It breaks
                            // ties between two hits.
                            if (previous.IsLine)
                            {
                                line = previous as VectorLine;
                                arc = current as VectorArc;
                                _x = line.EndPointX;
                                _y = line.EndPointY;
                            }
                            else
                            {
                                line = current as VectorLine;
                                arc = previous as VectorArc;
                                _x = line.StartPointX;
                                _y = line.StartPointY;
                            }

                            if (CrossTest.Instance.LineToArc(line.StartPointX, line.StartPointY, line.EndPointX, line.EndPointY,
                                arc.CenterX, arc.CenterY, arc.Radius, arc.SharedStartAngle, arc.SharedEndAngle, arc.IsClockwise, false,
                                out var hitX, out var hitY))
                            {
                                var hitX_ = hitX[0];
                                var hitY_ = hitY[0];
                                // With two hits, the one nearer the joint end wins; for example
                                // hits at distances 40 and 90 from (_x, _y) keep the 40 one.
                                if (hitX.Length == 2)
                                {
                                    if (Math.Instance.Diagonal(_x, _y, hitX_, hitY_) >
                                        Math.Instance.Diagonal(_x, _y, hitX[1], hitY[1]))
                                    {
                                        hitX_ = hitX[1];
                                        hitY_ = hitY[1];
                                    }
                                }

                                previous.SharedEndPointX = hitX_;
                                previous.SharedEndPointY = hitY_;
                                current.SharedStartPointX = hitX_;
                                current.SharedStartPointY = hitY_;
                            }
                            else
                            {
                                //一致する位置がない場合　

                                var joinArc = new VectorArc(source.SharedStartPointX, source.SharedStartPointY, System.Math.Abs(joinOffset),
                                    previous.SharedEndPointX, previous.SharedEndPointY, current.SharedStartPointX, current.SharedStartPointY, joinOffset < 0);
                                if (ArcMath.GetDistanceAngleStartToEnd(joinArc.SharedStartAngle, joinArc.SharedEndAngle,
                                        joinArc.SharedIsClockwise) >= 359000000000)
                                {
                                    joinArc.SharedIsClockwise = !joinArc.SharedIsClockwise;
                                }

                                joined.Add(joinArc);
                            }
                        }
                        else
                        {
                            var hvj = previous as VectorArc;
                            var nvj = current as VectorArc;

                            // The midpoint between the previous arc's end and the next arc's start
                            // is the reference for choosing between two arc-to-arc hits.
                            var _cx = (hvj.EndPointX + nvj.StartPointX) / 2;
                            var _cy = (hvj.EndPointY + nvj.StartPointY) / 2;

                            if (CrossTest.Instance.ArcToArc(hvj.CenterX, hvj.CenterY, hvj.Radius, hvj.SharedStartAngle,
                                hvj.SharedStartAngle, hvj.IsClockwise, nvj.CenterX, nvj.CenterY, nvj.Radius,
                                nvj.SharedEndAngle, nvj.SharedEndAngle, nvj.IsClockwise, HiAccuracyCrossTest.CheckOnLineType.Double,
                                out var hitX, out var hitY))
                            {
                                var hitX_ = hitX[0];
                                var hitY_ = hitY[0];

                                // Of two hits the one nearer that midpoint is kept, and both arcs
                                // are moved to end and start there.
                                if (hitX.Length == 2)
                                {
                                    if (Math.Instance.Diagonal(_cx, _cy, hitX_, hitY_) >
                                        Math.Instance.Diagonal(_cx, _cy, hitX[1], hitY[1]))
                                    {
                                        hitX_ = hitX[1];
                                        hitY_ = hitY[1];
                                    }
                                }

                                previous.SharedEndPointX = hitX_;
                                previous.SharedEndPointY = hitY_;
                                current.SharedStartPointX = hitX_;
                                current.SharedStartPointY = hitY_;
                            }
                            else
                            {
                                //一致する位置がない場合　

                                //半径が小さすぎる場合　オーバーフローする
                                var joinArc = new VectorArc(source.SharedStartPointX, source.SharedStartPointY,
                                    System.Math.Abs(joinOffset), previous.SharedEndPointX, previous.SharedEndPointY, current.SharedStartPointX, current.SharedStartPointY,
                                    joinOffset < 0);

                                if (ArcMath.GetDistanceAngleStartToEnd(joinArc.SharedStartAngle, joinArc.SharedEndAngle,
                                        joinArc.SharedIsClockwise) >= 359000000000)
                                {
                                    joinArc.SharedIsClockwise = !joinArc.SharedIsClockwise;
                                }

                                joined.Add(joinArc);
                            }
                        }
                    }

                    // On the closing pass only the joint changes; segments[0] was already added on
                    // the first pass. Every other current is added here, with no IsValid check.
                    if (isLast)
                    {
                        continue;
                    }

                    joined.Add(current);
                    previous = current;
                }

                return joined;
            }

            /// <summary>
            /// OffsetExtAlgorithm　VectorPの除去
            /// </summary>
            private static IEnumerable<AbstractVector> SelectOffsetSegments(Vectors target, IList<AbstractVector> segments, bool getAllVectors, long offset)
            {
                var index = 0;
                // targetArea is the target's bounding area passed through ToMargin(-offset);
                // SplitDataCommand works within it.
                var targetArea = target.GetArea().ToMargin(-offset);
                var offsetVectors = new Vectors();

                foreach (var segment in segments)
                {
                    // Degenerate pieces are dropped: circles need a positive radius, other pieces
                    // different start and end points. Kept pieces are renumbered 0, 1, 2 and so on
                    // in both ID and Group, so ID no longer refers to the target after this.
                    if (segment.IsCircle ? segment.SharedRadius > 0 : segment.StartPoint() != segment.EndPoint())
                    {
                        segment.ID = index;
                        segment.Group = index;
                        index++;
                        offsetVectors.Add(segment);
                    }
                }

                // SplitDataCommand splits the renumbered pieces into groups; their item total is
                // compared with the input count next.
                var groupedOffsets = SplitDataCommand.Instance.Split((RectangleL)targetArea, offsetVectors, true);

                var itemCount = 0;

                foreach (var gpLine in groupedOffsets)
                {
                    itemCount += gpLine.Count;
                }

                // Pruning runs only when all vectors were not requested and the split changed the
                // piece count; for example 12 pieces in and 15 out triggers it, while 12 out skips
                // it.
                if (!getAllVectors && itemCount != offsetVectors.Count)
                {
                    foreach (var groupedVectors in groupedOffsets)
                    {
                        // Iterating over an array copy allows Remove on the group itself during
                        // the loop.
                        var eachVectors = groupedVectors.ToArray();

                        for (var i = 0; i < eachVectors.Length; i++)
                        {
                            var element = eachVectors[i];

                            // Pieces that IsSegmentOutsideOutline reports are removed from their
                            // group; the rest stay.
                            if (!IsSegmentOutsideOutline(target, offset, element))
                            {
                                continue;
                            }

                            groupedVectors.Remove(element);
                        }
                    }
                }
                
                //オフセット線が分割されて数が多い時の選別
                var offsetVectorsDic = new Dictionary<string, AbstractVector>();

                // Every remaining piece, across all groups, is keyed by its ToString text. A piece
                // whose reversed clone's text is already a key removes that entry instead of being
                // stored: for A→B, then B→A, then A→B, the first two cancel and only the third is
                // kept. Same-direction duplicates share a key and collapse to the last one seen.
                foreach (var groupedVectors in groupedOffsets)
                {
                    foreach (var element in groupedVectors)
                    {
                        var key = element.ToString();
                        var rKey_ = element.Clone();
                        rKey_.Reverse();

                        var rKey = rKey_.ToString();
                        if (offsetVectorsDic.ContainsKey(rKey))
                        {
                            offsetVectorsDic.Remove(rKey);
                        }
                        else
                        {
                            offsetVectorsDic[key] = element;
                        }
                    }
                }

                // The values come back in Dictionary enumeration order, which is not a defined
                // order.
                return offsetVectorsDic.Values;
            }

            /// <summary>
            /// Returns true when a piece should be dropped: it straddles the outline, starts on the
            /// wrong side for the offset sign, lies outside the target's bounds while shrinking, or
            /// hits the outline anywhere. An offset of 0 is handled like growing.
            /// </summary>
            public static bool IsSegmentOutsideOutline(Vectors outline, long offset, AbstractVector segment)
            {
                var startInside = outline.Contains(segment.StartPoint(), true);
                var endInside = outline.Contains(segment.EndPoint(), true);

                // When the bounding areas overlap, end-point containment decides first, and a
                // piece with one end inside and one outside is dropped.
                if (outline.GetArea().IsHit(segment.GetArea()))
                {
                    if (startInside != endInside)
                    {
                        return true;
                    }
                    // Shrinking drops a piece whose start lies outside the target; growing drops
                    // one whose start lies inside. For example, growing with both ends outside
                    // falls through to the hit test and is kept if nothing touches.
                    if (offset < 0)
                    {
                        if (!startInside)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        if (startInside)
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    // Bounds that do not overlap put the piece away from the target: it is dropped
                    // when shrinking and otherwise goes to the hit test.
                    if (offset < 0)
                    {
                        return true;
                    }
                }

                // Any contact with the outline marks the piece for removal; no contact keeps it.
                if (outline.GetHitAny(segment) == null)
                {
                    return false;
                }

                return true;
            }
        }
        
        /// <summary>
        /// アルゴリズムのヘルパー
        /// </summary>
        private class GeometryHelper
        {           
            /// <summary>
            /// ベクターリストの要素整理
            /// </summary>
            public static void RotateSegments(IList<AbstractVector> segments, int maxCount)
            {
                //Indexのずれを吸収する処理
                //イニシャルはLineであることの必要性
                int i = 0;
                // Only a leading non-line element with SharedRadius 0 is moved to the back; a
                // leading non-line element with any other radius stops the loop at once. The list
                // must be non-empty, which both callers ensure before calling.
                while (!segments[0].IsLine)
                {
                    if (segments[0].SharedRadius != 0)
                    {
                        break;
                    }

                    var tmp = segments[0];
                    segments.RemoveAt(0);
                    segments.Add(tmp);
                    // i is tested before it is incremented, so up to maxCount + 1 moves can happen
                    // before the loop gives up when no line reaches the front.
                    if (i++ >= maxCount)      //1週してもLineがない場合
                    {
                        break;
                    }
                }
            }

            /// <summary>
            /// オフセットなしの複製
            /// </summary>
            public static List<Vectors> CloneToList(Vectors target)
            {
                return new List<Vectors>()
                {
                    target.Clone()
                };
            }

            /// <summary>
            /// 交差点の取得
            /// </summary>
            public static System.Drawing.IPointL GetLineArcIntersection(AbstractVector before, AbstractVector after)
            {
                VectorLine lvj;
                VectorArc avj;
                long _x;
                long _y;

                // Exactly one line and one arc are needed; two lines, or two non-lines in the else
                // branch below, give null. The line's joint-side end (_x, _y) is the reference for
                // choosing between two hits.
                if (before.IsLine && after.IsLine)
                {
                    return null;
                }

                if (before.IsLine)
                {
                    lvj = before as VectorLine;
                    avj = after as VectorArc;
                    _x = lvj.EndPointX;
                    _y = lvj.EndPointY;
                }
                else if (after.IsLine)
                {
                    lvj = after as VectorLine;
                    avj = before as VectorArc;
                    _x = lvj.StartPointX;
                    _y = lvj.StartPointY;
                }
                else
                {
                    return null;
                }

                if (!CrossTest.Instance.LineToArc(lvj.StartPointX, lvj.StartPointY, lvj.EndPointX, lvj.EndPointY,
                    avj.CenterX, avj.CenterY, avj.Radius, avj.SharedStartAngle, avj.SharedEndAngle, avj.IsClockwise, false, out var hitX, out var hitY))
                {
                    return null;
                }

                var hitX_ = hitX[0];
                var hitY_ = hitY[0];

                // With two hits the one nearer the joint end is returned; for example distances 30
                // and 70 pick the 30 one.
                if (hitX.Length == 2)
                {
                    if (Math.Instance.Diagonal(_x, _y, hitX_, hitY_) > Math.Instance.Diagonal(_x, _y, hitX[1], hitY[1]))
                    {
                        hitX_ = hitX[1];
                        hitY_ = hitY[1];
                    }
                }

                return new PointL(hitX_, hitY_);
            }

            /// <summary>
            /// ライン、アークのパターン
            /// </summary>
            public static VectorArc CreateJoinArc(long offset, AbstractVector before, AbstractVector after, AbstractVector source)
            {
                // The arc is centred on source's start point with radius |offset| and runs from
                // before's end to after's start, clockwise when offset is negative.
                var isOutside = offset < 0 ? true : false;

                //アーク接続 
                var joinArc = new VectorArc(source.SharedStartPointX, source.SharedStartPointY, System.Math.Abs(offset), before.SharedEndPointX, before.SharedEndPointY, after.SharedStartPointX, after.SharedStartPointY, isOutside);

                bool isCcw = false;
                // A sweep of 355000000000 or more flips the direction so the arc takes the other
                // way round; isCcw records that a flip happened.
                if (ArcMath.GetDistanceAngleStartToEnd(joinArc.SharedStartAngle, joinArc.SharedEndAngle, joinArc.SharedIsClockwise) >= 355000000000)
                {
                    joinArc.SharedIsClockwise = !joinArc.SharedIsClockwise;
                    isCcw = true;
                }

                // For two lines or two arcs the arc, flipped or not, is returned as it is.
                if (before.IsLine == after.IsLine)
                {
                    return joinArc;
                }

                VectorLine lvj;
                VectorArc avj;

                if (before.IsLine)
                {
                    lvj = before as VectorLine;
                    avj = after as VectorArc;
                }
                else
                {
                    lvj = after as VectorLine;
                    avj = before as VectorArc;
                }

                // For a line and an arc, a flipped join arc is rejected with null when the line
                // meets the neighbouring arc, so callers fall back to that intersection instead.
                if (isCcw && CrossTest.Instance.LineToArc(lvj.StartPointX, lvj.StartPointY, lvj.EndPointX, lvj.EndPointY, avj.CenterX, avj.CenterY, avj.Radius, avj.SharedStartAngle, avj.SharedEndAngle,
                    avj.IsClockwise, false, out var hitX, out var hitY))
                {
                    return null;
                }

                return joinArc;
            }

            /// <summary>
            /// ライン、アークのパターン
            /// </summary>
            public static (VectorArc first, VectorArc second) SplitArcByLine(long offset, VectorLine line, VectorArc arc)
            {
                // The line from the arc's centre to the point GetThirdPoint returns is intersected
                // with an arc centred on the original arc's start point, of radius offset.
                var thirdPoint = Renrano.Data.Interface.ArcExtensions.GetThirdPoint(arc);

                var first = null as VectorArc;
                var second = null as VectorArc;

                // isOutside is true for a positive offset; it sets the direction in which the two
                // hits are compared and the direction of both new arcs.
                bool isOutside = offset > 0;

                //ライン終端とアークの中心を結んだ線が交差する点
                if (CrossTest.Instance.LineToArc(arc.CenterX, arc.CenterY, thirdPoint.X, thirdPoint.Y, arc.StartPointX, arc.StartPointY, offset, 0, 0, false,
                    out var _hitX, out var _hitY))
                {
                    var hitX = _hitX[0];
                    var hitY = _hitY[0];

                    if (_hitX.Length == 2)
                    {
                        var tmpAngle = Math.Instance.GetAngleOfRightAngledTriangle(arc.StartPointX, arc.StartPointY, line.EndPointX, line.EndPointY);
                        var aAngle = Math.Instance.GetAngleOfRightAngledTriangle(arc.StartPointX, arc.StartPointY, hitX, hitY);
                        var bAngle = Math.Instance.GetAngleOfRightAngledTriangle(arc.StartPointX, arc.StartPointY, _hitX[1], _hitY[1]);

                        // Each hit is measured by the sweep, in the isOutside direction, from the
                        // direction start→line end to the direction start→hit; the hit with the
                        // smaller sweep is kept, and equal sweeps keep the first.
                        var c_aDistance = ArcMath.GetDistanceAngleStartToEnd(tmpAngle, aAngle, isOutside);
                        var c_bDistance = ArcMath.GetDistanceAngleStartToEnd(tmpAngle, bAngle, isOutside);

                        //始点からの角度が遠い交点座標を利用
                        if (c_aDistance > c_bDistance)
                        {
                            hitX = _hitX[1];
                            hitY = _hitY[1];
                        }
                    }

                    // first is a corner arc around the original arc's start point, from the
                    // preceding line's end to the chosen hit.
                    first = new VectorArc(arc.StartPointX, arc.StartPointY, System.Math.Abs(offset), line.EndPointX, line.EndPointY, hitX, hitY, isOutside);
                    // second is centred on the original arc's end point with start and end both at
                    // the hit; callers use it as the new current segment. Without any hit both
                    // results stay null.
                    second = new VectorArc(arc.EndPointX, arc.EndPointY, System.Math.Abs(offset), hitX, hitY, hitX, hitY, isOutside);
                }

                return (first, second);
            }

            /// <summary>
            /// サークルのみ、という特異ケース
            /// </summary>
            public static List<Vectors> CreateOffsetCircle(long offset, AbstractVector circle)
            {
                //オフセットがサークルしかないという特異ケース
                var tmp = new VectorCircle(circle.SharedPointX, circle.SharedPointY, circle.SharedRadius + offset);
                // The circle's radius changes by the raw offset, without the winding-based sign
                // used for lines and arcs.
                var aVectors = new Vectors
                {
                    tmp
                };

                return new List<Vectors>()
                {
                    aVectors
                };

            }

            /// <summary>
            /// Outside判定はなしの前提
            /// </summary>
            public static IList<AbstractVector> CreateOffsetSegments(Vectors source, long offset, bool isClockWise)
            {
                // Lines and arcs use directedOffset, which is negated when isClockWise is true;
                // circles further down use the raw offset.
                var directedOffset = isClockWise ? -offset : offset;

                var offsetLines = new List<AbstractVector>();  //Linearc
                var offsetLinesSpecial = new List<AbstractVector>();      //基本ケースで記述できない物

                //基本
                for (var i = 0; i < source.Count; i++)
                {
                    var element = source[i];

                    AbstractVector offsetVectors = null;

                    if (element is VectorLine lvj)
                    {
                        var x1 = lvj.SharedStartPointX;
                        var y1 = lvj.SharedStartPointY;
                        var x2 = lvj.SharedEndPointX;
                        var y2 = lvj.SharedEndPointY;

                        var dx = x2 - x1;
                        var dy = y2 - y1;

                        var theta = UnitConverterD.Du2Radian(Math.Instance.GetAngleOfRightAngledTriangle(0, 0, dx, dy));

                        // ox and oy are directedOffset times cos θ and sin θ of the line's
                        // direction, truncated to long.
                        var ox = (long)(System.Math.Cos(theta) * directedOffset);
                        var oy = (long)(System.Math.Sin(theta) * directedOffset);

                        var _x = new long[2];
                        var _y = new long[2];

                        // Each end moves by (oy, -ox), that is (sin θ, -cos θ) scaled by
                        // directedOffset, which is perpendicular to the line. For a line whose
                        // angle converts to 0 radians, ox = directedOffset and oy = 0, so both
                        // ends move to y - directedOffset.
                        _x[1] = x2 + oy;
                        _y[1] = y2 - ox;
                        _x[0] = x1 + oy;
                        _y[0] = y1 - ox;

                        offsetVectors = new VectorLine(_x[0], _y[0], _x[1], _y[1]);

                        // Lines shorter than offset >> 6 in both x and y go to the fallback list
                        // instead; an offset of 6400 gives a bound of 100. A negative offset
                        // shifts to a negative bound, so no line passes this test then.
                        if (System.Math.Abs(dx) < offset >> 6 && System.Math.Abs(dy) < offset >> 6)
                        {
                            offsetLinesSpecial.Add(offsetVectors);
                            continue;
                        }
                    }
                    else if (element is VectorArc avj)
                    {
                        var _b = directedOffset;
                        var _x = avj.SharedPointX;
                        var _y = avj.SharedPointY;
                        var sourceStartX = avj.SharedStartPointX;
                        var sourceStartY = avj.SharedStartPointY;
                        var sourceEndX = avj.SharedEndPointX;
                        var sourceEndY = avj.SharedEndPointY;
                        var sourceRadius = avj.SharedRadius;

                        var startAngle = Math.Instance.GetAngleOfRightAngledTriangle(_x, _y, sourceStartX, sourceStartY);
                        var endAngle = Math.Instance.GetAngleOfRightAngledTriangle(_x, _y, sourceEndX, sourceEndY);

                        // A clockwise arc's radius shrinks by the directed offset and a
                        // counter-clockwise one grows; for example radius 1000 with a directed
                        // offset of 200 gives 800 clockwise and 1200 counter-clockwise. The
                        // centre, start angle and end angle are kept, and the end points are
                        // recomputed at the new radius.
                        if (avj.SharedIsClockwise)
                        {
                            //内側に直線が降りるので
                            var tmpRadius = sourceRadius - _b;

                            var newStartPointCoord = Math.Instance.GetPointOfRightAngledTriangle(_x, _y, tmpRadius, startAngle);
                            var newEndPointCoord = Math.Instance.GetPointOfRightAngledTriangle(_x, _y, tmpRadius, endAngle);

                            offsetVectors = new VectorArc(_x, _y, tmpRadius, newStartPointCoord.X, newStartPointCoord.Y, newEndPointCoord.X, newEndPointCoord.Y, avj.SharedIsClockwise);
                        }
                        else
                        {
                            //外側に直線
                            var tmpRadius = sourceRadius + _b;

                            var newStartPointCoord = Math.Instance.GetPointOfRightAngledTriangle(_x, _y, tmpRadius, startAngle);
                            var newEndPointCoord = Math.Instance.GetPointOfRightAngledTriangle(_x, _y, tmpRadius, endAngle);

                            offsetVectors = new VectorArc(_x, _y, tmpRadius, newStartPointCoord.X, newStartPointCoord.Y, newEndPointCoord.X, newEndPointCoord.Y, avj.SharedIsClockwise);
                        }
                    }
                    else if (element is VectorCircle cvj)
                    {
                        // Circles change radius by the raw offset, without the winding sign.
                        offsetVectors = new VectorCircle(cvj.SharedPointX, cvj.SharedPointY, cvj.SharedRadius + offset);
                    }

                    // ID records the source index i so the join steps can look up the original
                    // element.
                    offsetVectors.ID = i;
                    offsetLines.Add(offsetVectors);
                }

                // The short-line list is returned only when the main list is empty, that is when
                // every element produced was a short line.
                if (offsetLines.Any())
                {
                    return offsetLines;
                }
                
                return offsetLinesSpecial;
            }

            /// <summary>
            /// 該当処理の肝
            /// </summary>
            public static List<Vectors> CreateClearanceOutlines(Vectors source, long offset)
            {
                List<IVectors> clearanceOutlines = new List<IVectors>();

                foreach (var element in source)
                {
                    // Each line contributes a clearance shape built by Line.GetClearanceVectors
                    // from |offset|; circles and other kinds of element add nothing.
                    if (element is VectorLine lineVector)
                    {
                        clearanceOutlines.Add(Line.GetClearanceVectors(element.SharedStartPointX, element.SharedStartPointY, element.SharedEndPointX, element.SharedEndPointY, 0, System.Math.Abs(offset)));
                        continue;
                    }

                    if (element is VectorArc arcVector)
                    {
                        var margedLine = Arc.GetClearanceVectors(element.SharedPointX, element.SharedPointY, element.SharedRadius, element.SharedStartPointX, element.SharedStartPointY, element.SharedEndPointX,
                            element.SharedEndPointY, element.SharedIsClockwise, 0, System.Math.Abs(offset));
                        // An arc whose clearance shape comes back null adds nothing.
                        if (margedLine == null)
                        {
                            continue;
                        }

                        clearanceOutlines.Add(margedLine);
                    }
                }

                // PourToCopperCommand.MergeVectors merges all per-segment shapes into combined
                // outlines; an empty merge gives an empty list.
                var merge = PourToCopperCommand.Instance.MergeVectors(clearanceOutlines, false);

                if (merge.IsEmpty())
                {
                    return new List<Vectors>();
                }

                // CreateHierarchy groups the merged outlines into top-level entries, each with its
                // Inners.
                var v = Vectors.CreateHierarchy(merge, false);

                var reVectors = new List<Vectors>();

                // For an offset of 0 or more the top-level outlines are returned; for a negative
                // offset only the Inners of each entry are returned.
                if (offset >= 0)
                {
                    foreach (var hVectors in v)
                    {
                        reVectors.Add(hVectors.Vectors);
                    }
                    return reVectors;
                }

                foreach (var hVectors in v)
                {
                    foreach (var iVectors in hVectors.Inners)
                    {
                        reVectors.Add(iVectors.Vectors);
                    }
                }
                return reVectors;
            }
        }

        /// <summary>
        /// ジオメトリ処理
        /// </summary>
        private static class CopperOffsetBuilder
        {
            /// <summary>
            /// 円弧補間ありの処理
            /// </summary>
            public static List<Vectors> OffsetInside(Vectors target, long offset)
            {
                // Arc joins are requested for the gaps between shifted segments.
                return OffsetOpenPath(target, offset, true);
            }

            /// <summary>
            /// 円弧補間なしの処理
            /// </summary>
            public static List<Vectors> OffsetOutside(Vectors target, long offset)
            {
                // Arc joins are off, so non-parallel gaps are closed by extending neighbours to a
                // crossing.
                return OffsetOpenPath(target, offset, false);
            }

            private static List<Vectors> OffsetOpenPath(Vectors target, long offset, bool joinWithArc)
            {
                // Data that fails IsValidData gives an empty list, which in GetOffset triggers the
                // clearance fallback.
                if (!target.IsValidData)
                {
                    return new List<Vectors>();
                }

                if (target.Count == 1)
                {
                    if (target[0].IsCircle)
                    {
                        return GeometryHelper.CreateOffsetCircle(offset, target[0]);
                    }
                }

                // offsetOutline is one side of the band: the path's segments shifted by offset
                // relative to their own direction of travel, then joined.
                var offsetOutline = CreateJoinedOffset(target, offset, joinWithArc);
                // The other side comes from the path run backwards: the element list is reversed
                // and each element is reversed too, so shifting the same way relative to travel
                // lands on the opposite side.
                Vectors forwardTarget = target.Clone();
                forwardTarget.Reverse();

                foreach (var vectors in forwardTarget)
                {
                    vectors.Reverse();
                }

                var temporaryPitchdOffset = CreateJoinedOffset(forwardTarget, offset, joinWithArc);

                // If either side could not be built, the band cannot be closed and an empty list
                // is returned.
                if (offsetOutline == null || temporaryPitchdOffset == null)
                {
                    return new List<Vectors>();
                }

                // The four end segments of the two sides are taken before any cap is appended, so
                // they refer to the real first and last offset segments.
                var forwardLineFirstVector = offsetOutline[0];
                var forwardLineFirstVector_ = temporaryPitchdOffset[0];

                var forwardLineLaseVector = offsetOutline[offsetOutline.Count - 1];
                var forwardLineLaseVector_ = temporaryPitchdOffset[temporaryPitchdOffset.Count - 1];
                //外周をつなぐ

                var joinArc1 = CreateStartCap(target, offset);
                // The start cap is an arc around the path's first point; the reversed side's last
                // segment is stretched to the cap's start and the forward side's first segment to
                // the cap's end.
                forwardLineLaseVector_.SetEndPoint(joinArc1.StartPoint());
                forwardLineFirstVector.SetStartPoint(joinArc1.EndPoint());

                // The start cap is appended after the reversed side, which in the final order
                // places it just before the forward side begins again.
                temporaryPitchdOffset.Add(joinArc1);

                var joinArc2 = CreateEndCap(target, offset);
                // The end cap works the same way at the path's last point, linking the forward
                // side's end to the reversed side's start, and is appended after the forward side.
                forwardLineLaseVector.SetEndPoint(joinArc2.StartPoint());
                forwardLineFirstVector_.SetStartPoint(joinArc2.EndPoint());
                offsetOutline.Add(joinArc2);

                // Concatenation gives one closed sequence: forward side, end cap, reversed side,
                // start cap.
                var joinList = offsetOutline.Concat(temporaryPitchdOffset).ToList();

                // Cancelling pieces are removed without the outside pruning used for closed
                // shapes; CreateCoppers then rebuilds the band, keeping the widest loops for a
                // positive offset and the tightest otherwise.
                var coopers = SelectOpenOffsetSegments(target, joinList, offset);

                var margeType = offset > 0 ? OutlineToCopperCommand.MargeType.MaxArea : OutlineToCopperCommand.MargeType.MinArea;
                var regenCopper = OutlineToCopperCommand.Instance.CreateCoppers(coopers.ToList(), margeType, true, false);

                var returnValue = new List<Vectors>();
                returnValue.AddRange(regenCopper);

                return returnValue;
            }

            //OffsetExt用
            private static IList<AbstractVector> CreateJoinedOffset(Vectors target, long offset, bool joinWithArc)
            {
                // isClockWise is passed as false, so the offset is never sign-flipped and the
                // shift side depends on the path's direction alone.
                var _tmp = GeometryHelper.CreateOffsetSegments(target, offset, false);
                if (_tmp.IsEmpty())
                {
                    // A null result makes the caller return an empty list for paths that have no
                    // segments.
                    return null;
                }
                // Collapses line-arc-line triples as the closed version does, but only in the
                // interior of the path.
                MergeInnerLinesAcrossArcs(_tmp);
                return JoinSegments(target, _tmp, offset, joinWithArc);
            }

            private static void MergeInnerLinesAcrossArcs(IList<AbstractVector> segments)
            {
                if (segments.Count < 3)
                {
                    return;
                }

                //各Vector同士の折り合い
                AbstractVector previos = segments[1.GetLoopDec(segments.Count)];

                // i runs from 1 to Count - 2, so the first and last elements can never be removed
                // as the middle arc; previos starts at the element GetLoopDec picks for index 1.
                for (int i = 1, c = segments.Count - 1; i < c; i++)
                {
                    AbstractVector current = segments[i];

                    AbstractVector next = segments[i.GetLoopInc(segments.Count)];

                    if (previos.IsLine && !current.IsLine && next.IsLine)
                    {
                        var crossPoints = previos.GetHit(next);

                        if (crossPoints != null && crossPoints.Count == 1)
                        {
                            previos.SetEndPoint(crossPoints[0]);
                            next.SetStartPoint(crossPoints[0]);
                            
                            segments.Remove(current);
                            MergeInnerLinesAcrossArcs(segments);               //修正メソッド　再帰はあんまりなんだろうが、品質優先　...再帰の苦手克服する

                            return;
                        }
                    }

                    previos = current;
                }
            }

            /// <summary>
            /// OffsetExt処理
            /// </summary>
            private static IList<AbstractVector> JoinSegments(Vectors target, IList<AbstractVector> segments, long offset, bool joinWithArc)
            {
                var previous = null as AbstractVector;
                // crossPoint lives across loop passes: the last crossing found by GetCrossPoint
                // becomes the reference point for the next joint.
                System.Drawing.PointL? crossPoint = null;

                var joined = new List<AbstractVector>();
                // count equals the segment count, so i never reaches segments.Count: isLast stays
                // false and the last segment is not joined back to the first.
                var count = segments.Count;

                GeometryHelper.RotateSegments(segments, count);

                for (var i = 0; i < count; i++)
                {
                    bool isLast = i == segments.Count;
                    var current = segments[isLast ? 0 : i];

                    var source = target[current.ID];

                    if (current.SharedRadius < 0)
                    {
                        if (previous == null)
                        {
                            continue;
                        }

                        if (previous.IsLine)
                        {
                            var line = previous as VectorLine;
                            var arc = source as VectorArc;
                            // As in the closed case, a negative-radius arc after a line is rebuilt
                            // by SplitArcByLine, here with offset as given; an arc after an arc
                            // makes this whole side fail with null.
                            var (first, second) = GeometryHelper.SplitArcByLine(offset, line, arc);

                            if (first != null)
                            {
                                joined.Add(first);
                            }

                            if (second != null)
                            {
                                current = second;
                            }
                        }
                        else
                        {
                            //アークとアークのオフセットはサポート外
                            return null;
                        }
                    }
                    else if (previous != null)
                    {
                        // The crossing tests match JoinSegmentsWithArcs: a shared end with
                        // matching IsNotSkew angles, or exactly one crossing, counts as joined.
                        var pts = current.GetHit(previous);
                        var joinDone = false;

                        if (pts.IsEmpty())
                        {
                            if (previous.EndPoint().IsSameHard(current.StartPoint()))
                            {
                                var fAngle = previous.GetLineAngle().IsNotSkew();
                                var nAngle = Math.Instance.GetAngleOfRightAngledTriangle(previous.SharedStartPointX, previous.SharedStartPointY, current.SharedStartPointX, current.SharedStartPointY)
                                    .IsNotSkew();

                                if (fAngle == nAngle)
                                {
                                    joinDone = true;
                                    current.SharedStartPointX = previous.SharedEndPointX;
                                    current.SharedStartPointY = previous.SharedEndPointY;
                                }
                            }
                        }
                        else if (pts.Count == 1)
                        {
                            joinDone = true;
                            var crossPoint_ = pts.First();

                            previous.SharedEndPointX = current.SharedStartPointX = crossPoint_.X;
                            previous.SharedEndPointY = current.SharedStartPointY = crossPoint_.Y;
                        }

                        if (!joinDone)
                        {
                            AbstractVector joins = null;
                            // A gap whose DiagonalEx value is below 1000000 is bridged by a
                            // straight line.
                            if (Math.Instance.DiagonalEx(previous.SharedEndPointX, previous.SharedEndPointY, current.SharedStartPointX, current.SharedStartPointY) < 1000000)
                            {
                                joins = new VectorLine(
                                        previous.SharedEndPointX,
                                        previous.SharedEndPointY,
                                        current.SharedStartPointX,
                                        current.SharedStartPointY);
                            }
                            else
                            {
                                // Two lines count as parallel when their angles normalised with
                                // NormalizeAngle(…, 180000000000) are equal; an arc on either side
                                // never sets parallel.
                                bool parallel = false;
                                if (previous.IsLine && current.IsLine)
                                {
                                    var fAnagle = Math.Instance.NormalizeAngle(previous.GetLineAngle(), 180000000000);
                                    var nAnagle = Math.Instance.NormalizeAngle(current.GetLineAngle(), 180000000000);

                                    parallel = fAnagle.IsSame(nAnagle);                                                
                                }

                                //jaggy解消を優先するかどうか
                                if (joinWithArc || parallel)
                                {
                                    // Arc joins are used when requested and also for parallel
                                    // lines, which have no crossing to extend to; a rejected arc
                                    // falls back to the line-arc intersection, if any.
                                    var joinArc = GeometryHelper.CreateJoinArc(offset, previous, current, source);

                                    if (joinArc != null)
                                    {
                                        joins = joinArc;
                                    }
                                    else
                                    {
                                        var _crossPoint = GeometryHelper.GetLineArcIntersection(previous, current);

                                        if (_crossPoint != null)
                                        {
                                            previous.SharedEndPointX = _crossPoint.X;
                                            previous.SharedEndPointY = _crossPoint.Y;
                                            current.SharedStartPointX = _crossPoint.X;
                                            current.SharedStartPointY = _crossPoint.Y;
                                        }
                                    }
                                }
                                else
                                {
                                    // Without arcs the neighbours are extended to a crossing.
                                    // pointA is previous's start, or the last crossing found once
                                    // there is one, and pointB is current's end.
                                    var pointA = crossPoint == null ? previous.StartPoint() : crossPoint.Value;
                                    var pointB = current.EndPoint();

                                    // On success both segments move to the hit and it is
                                    // remembered for the next joint; on failure the gap stays
                                    // open.
                                    if (AbstractVector.GetCrossPoint(previous, current, pointA, pointB, out var _hitX, out var _hitY))
                                    {
                                        crossPoint = new PointL(_hitX, _hitY);
                                        var hitPoint = new PointL(_hitX, _hitY);

                                        previous.SetEndPoint(hitPoint);
                                        current.SetStartPoint(hitPoint);
                                    }
                                }
                            }

                            if (joins != null)
                            {
                                joined.Add(joins);
                            }
                        }
                    }

                    if (isLast)
                    {
                        continue;
                    }

                    // Invalid segments are neither added nor used as previous, so the next one
                    // joins to the last kept segment.
                    if (current.IsValid)
                    {
                        joined.Add(current);
                        previous = current;
                    }
                }

                return joined;
            }

            /// <summary>
            /// ベクター末端の処理
            /// </summary>
            private static VectorArc CreateStartCap(Vectors target, long offset)
            {
                // This runs only after both sides were built, which needs a non-empty target, so
                // FirstOrDefault returns an element here.
                AbstractVector vectors = target.FirstOrDefault();

                AbstractVector sourceVectors = vectors;

                var angle = 0L;
                // For a line, angle is its own angle plus 180000000000; for an arc, its start
                // angle moved by 90000000000 in a direction set by SharedIsClockwise.
                if (sourceVectors.IsLine)
                {
                    angle = Math.Instance.NormalizeAngle(sourceVectors.GetLineAngle() + 180000000000);
                }
                else
                {
                    var sourceStartAngle_ = sourceVectors.SharedStartAngle;
                    //大雑把に変位点とアークの中心
                    angle = Math.Instance.NormalizeAngle(sourceVectors.SharedIsClockwise ? sourceStartAngle_ + 90000000000 : sourceStartAngle_ - 90000000000);
                }

                var endPointCoord = sourceVectors.StartPoint();
                // after and before lie at distance offset from the start point, at angle -
                // 90000000000 and angle + 90000000000; the cap arc is centred on the start point,
                // runs from after to before, and is not clockwise.
                var after = Math.Instance.GetPointOfRightAngledTriangle(endPointCoord, offset, Math.Instance.NormalizeAngle(angle - 90000000000));
                var before = Math.Instance.GetPointOfRightAngledTriangle(endPointCoord, offset, Math.Instance.NormalizeAngle(angle + 90000000000));
                var offsetVector = new VectorArc(endPointCoord.X, endPointCoord.Y, offset, after.X, after.Y, before.X, before.Y, false);

                return offsetVector;
            }

            /// <summary>
            /// ベクター末端の処理
            /// </summary>
            private static VectorArc CreateEndCap(Vectors target, long offset)
            {
                AbstractVector vectors = target.LastOrDefault();

                AbstractVector sourceVectors = vectors;

                var angle = 0L;
                // For the end cap a line's own angle is used, and an arc's end angle is moved by
                // 90000000000 the opposite way from the start cap.
                if (sourceVectors.IsLine)
                {
                    angle = sourceVectors.GetLineAngle();
                }
                else
                {
                    var sourceEndAngle_ = sourceVectors.SharedEndAngle;
                    //大雑把に変位点とアークの中心
                    angle = Math.Instance.NormalizeAngle(sourceVectors.SharedIsClockwise ? sourceEndAngle_ - 90000000000 : sourceEndAngle_ + 90000000000);
                }

                // The cap is then built at the path's last point exactly as CreateStartCap builds
                // it at the first point.
                var endPointCoord = sourceVectors.EndPoint();
                var after = Math.Instance.GetPointOfRightAngledTriangle(endPointCoord, offset, Math.Instance.NormalizeAngle(angle - 90000000000));
                var before = Math.Instance.GetPointOfRightAngledTriangle(endPointCoord, offset, Math.Instance.NormalizeAngle(angle + 90000000000));
                var offsetVector = new VectorArc(endPointCoord.X, endPointCoord.Y, offset, after.X, after.Y, before.X, before.Y, false);

                return offsetVector;
            }

            /// <summary>
            /// 重複したオフセット線の除去
            /// </summary>
            private static IEnumerable<AbstractVector> SelectOpenOffsetSegments(Vectors target, IList<AbstractVector> segments, long offset)
            {
                var index = 0;
                var targetArea = target.GetArea().ToMargin(-offset);
                var offsetVectors = new Vectors();

                foreach (var segment in segments)
                {
                    if (segment.IsCircle ? segment.SharedRadius > 0 : segment.StartPoint() != segment.EndPoint())
                    {
                        segment.ID = index;
                        segment.Group = index;
                        index++;
                        offsetVectors.Add(segment);
                    }
                }

                var groupedOffsets = SplitDataCommand.Instance.Split((RectangleL)targetArea, offsetVectors, true);

                // Filtering matches SelectOffsetSegments without the outside pruning: degenerate
                // pieces are dropped, the rest renumbered and split, and a piece met again in the
                // reverse direction cancels the earlier one.
                var offsetVectorsDic = new Dictionary<string, AbstractVector>();

                foreach (var groupedVectors in groupedOffsets)
                {
                    foreach (var element in groupedVectors)
                    {
                        var key = element.ToString();
                        var rKey_ = element.Clone();
                        rKey_.Reverse();

                        var rKey = rKey_.ToString();
                        if (offsetVectorsDic.ContainsKey(rKey))
                        {
                            offsetVectorsDic.Remove(rKey);
                        }
                        else
                        {
                            offsetVectorsDic[key] = element;
                        }
                    }
                }

                // The surviving pieces come back in Dictionary enumeration order, which is not a
                // defined order.
                return offsetVectorsDic.Values;
            }
        }
    }
}
