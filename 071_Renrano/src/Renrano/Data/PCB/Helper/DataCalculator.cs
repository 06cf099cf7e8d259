/*
 * Builds closed outlines of line and arc vectors around pads and polygon paths to serve as
 * clearances, and also finds pad centers, oval end-cap centers and sampled points along arcs. The
 * circle, oval, rectangle and end-point builders work in an unrotated frame around CenterPoint or
 * SharedPoint. They move each corner by the shared offset, rotate it by SharedAngle and mirror it
 * when SharedMirror is set, using either Math.Instance or ToMoveRotateMirrord. An oval with equal
 * sides falls back to the circle builder. The void and custom-pad builders both turn the vertex
 * list into vectors with the IList overload and then offset it by the clearance. All members are
 * static and keep no state.
 */
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using Math = Renrano.Utility.Math;

namespace Renrano.Data.PCB.Helper
{
    /// <summary>
    /// Dll間でメソッドを引き渡すために作成されている
    /// </summary>
    public class DataCalculator
    {
        /// <summary>
        /// パッドの中心座標を取得
        /// </summary>
        public static PointL GetPadCenter(AbstractData obj)
        {
            // The center needs work only when a shared transform is present. The pad's own point
            // plus its offset is rotated about CenterPoint by SharedAngle and then mirrored about
            // the same origin, so mirroring comes after rotation.
            if (obj.SharedAngle != 0 || obj.SharedMirror || obj.SharedOffsetX != 0 || obj.SharedOffsetY != 0)
            {
                long rPX = obj.SharedPointX + obj.SharedOffsetX;
                long rPY = obj.SharedPointY + obj.SharedOffsetY;
                PointL originP = obj.CenterPoint();
                var vector = Math.Instance.GetRotatedPoint(originP, rPX, rPY, obj.SharedAngle);
                if (obj.SharedMirror)
                {
                    vector = Math.Instance.GetMirroredPoint(originP, vector);
                }
                return vector;
            }

            return obj.CenterPoint();
        }

        /// <summary>
        /// 円形のパッドのクリアランス値を取得(CL4)
        /// </summary>
        public static Vectors GetClearanceVectorsAsCircle(AbstractData obj, long clearance, bool enableInnerEdge)
        {
            Vectors vectors = new Vectors();
            var r = obj.SharedRadius;
            var center = DataCalculator.GetPadCenter(obj);

            // The outer edge's radius grows by half the line thickness plus the clearance. For
            // example, radius 100, thickness 20 and clearance 5 give 100 + 10 + 5 = 115. Thickness
            // / 2 is integer division, so an odd thickness loses its half unit.
            vectors.Add(new VectorCircle(center.X, center.Y, r + obj.SharedLineThickness / 2 + clearance));

            // An inner edge is added only for Circle objects, only when asked, and only when
            // thickness plus clearance is positive; with the numbers above it gets 100 - 10 - 5 =
            // 85. The result holds one or two circles centered on GetPadCenter.
            if (enableInnerEdge && (obj.SharedLineThickness + clearance > 0) && (obj is Circle))
            {
                vectors.Add(new VectorCircle(center.X, center.Y, r - obj.SharedLineThickness / 2 - clearance));
            }

            return vectors;
        }

        /// <summary>
        /// 緩屈楕円形のクリアランス値を取得(CL6)
        /// </summary>
        public static Vectors GetClearanceVectorsAsOval(AbstractData obj, long clearance)
        {
            Vectors vectors = new Vectors();

            var w = obj.SharedWidth;
            var h = obj.SharedHeight;
            var a = obj.SharedAngle;
            // Equal width and height is a round pad, built as a single circle with no inner edge.
            if (w == h)
            {
                return GetClearanceVectorsAsCircle(obj, clearance, false);
            }

            long ox = obj.SharedOffsetX;
            long oy = obj.SharedOffsetY;

            // From here on w is the longer side. A taller oval swaps width and height, turns the
            // offset with them (x takes the old y, y takes the negated old x) and shifts the angle
            // through NormalizeAngle. This lets the same horizontal construction below serve both
            // orientations.
            if (w < h)
            {
                w = obj.SharedHeight;
                h = obj.SharedWidth;
                a = Math.Instance.NormalizeAngle(a+90000000000);
                ox = obj.SharedOffsetY;
                oy = -obj.SharedOffsetX;
            }
            

            // r is half the long side and d half the short side, each grown by the clearance.
            // Radius, the smaller of the two, is the end-cap radius; since w is at least h after
            // the swap, radius ends up equal to d.
            long r = w / 2 + clearance;
            long d = h / 2 + clearance;
            var circleFlag = r < d;
            long radius = r < d ? r:d;
            var center = obj.CenterPoint();

            // 0:左上 1:右上 2:右下 3:左下 で指定
            //右回りなのは反時計回りだとうまくいかなかったから
            var points = new PointL[4];

            if (circleFlag)
            {
                d -= radius;
            }
            else
            {
                // Example: w 300, h 100 and clearance 10 give r 160, d 60 and radius 60, and r
                // then becomes 100, the half length of the straight sides.
                r -= radius;
            }

            // These are the corners of the straight section, ordered top-left, top-right,
            // bottom-right, bottom-left in the unrotated frame. Each is moved by the offset,
            // rotated by the angle and mirrored about the center; in the example they sit at
            // center ±100 in X and ±60 in Y.
            points[0] = new PointL(center.X - r, center.Y - d).ToMoveRotateMirrord(center, ox, oy, a, obj.SharedMirror);
            points[1] = new PointL(center.X + r, center.Y - d).ToMoveRotateMirrord(center, ox, oy, a, obj.SharedMirror);
            points[2] = new PointL(center.X + r, center.Y + d).ToMoveRotateMirrord(center, ox, oy, a, obj.SharedMirror);
            points[3] = new PointL(center.X - r, center.Y + d).ToMoveRotateMirrord(center, ox, oy, a, obj.SharedMirror);

            // The arc centers are the midpoints of the right edge (corners 1 and 2) and the left
            // edge (corners 3 and 0). They are computed from the transformed corners, so they
            // follow the pad's rotation and mirror.
            var eX1 = points[1].X + (points[2].X - points[1].X) / 2;
            var eY1 = points[1].Y + (points[2].Y - points[1].Y) / 2;
            var eX2 = points[3].X - (points[3].X - points[0].X) / 2;
            var eY2 = points[3].Y - (points[3].Y - points[0].Y) / 2;
            var m = obj.SharedMirror;

            vectors.Add(new VectorLine(points[0].X, points[0].Y, points[1].X, points[1].Y));
            vectors.Add(new VectorArc(eX1, eY1, radius, points[1].X, points[1].Y, points[2].X, points[2].Y,m));
            vectors.Add(new VectorLine(points[2].X, points[2].Y, points[3].X, points[3].Y));
            vectors.Add(new VectorArc(eX2, eY2, radius, points[3].X, points[3].Y, points[0].X, points[0].Y, m));

            return vectors;
        }

        /// <summary>
        /// 長方形のクリアランスの頂点を取得(CL12)
        /// </summary>
        /// <param name="clearance"> 長方形クリアランスの値</param>
        public static Vectors GetClearanceVectorsAsRectangle(AbstractData obj, long clearance)
        {
            Vectors vectors = new Vectors();
            var minR = obj.SharedRectRadius;
            long r = 0;
            // The corner radius is capped at half the shorter side; a zero or negative
            // SharedRectRadius means square corners.
            if (0 < minR)
            {
                r = System.Math.Min(minR, System.Math.Min(obj.SharedWidth, obj.SharedHeight) / 2);
            }

            var center = obj.CenterPoint();

            // Rounded corners are used only when the capped radius is positive and the clearance
            // does not push it below zero. Otherwise the outline is a plain rectangle grown by the
            // clearance.
            if (0 < r && 0 <= r + clearance)
            {
                // 0:左上 1:右上 2:右下 3:左下 で指定 : パッド
                var oldX = obj.SharedWidth / 2 - r;
                var oldY = obj.SharedHeight / 2 - r;

                // oldX and oldY are the half distances between the corner-arc centers; a negative
                // value makes the method return null instead of vectors.
                if (oldX < 0 || oldY < 0)
                {
                    return null;
                }

                // 右回りなのは反時計回りだとうまくいかないから
                var points = new PointL[4];
                // These are the corner-arc centers, transformed the same way as the oval corners.
                points[0] = new PointL(center.X - oldX, center.Y - oldY).ToMoveRotateMirrord(center, obj.SharedOffsetX, obj.SharedOffsetY, obj.SharedAngle,obj.SharedMirror);
                points[1] = new PointL(center.X + oldX, center.Y - oldY).ToMoveRotateMirrord(center, obj.SharedOffsetX, obj.SharedOffsetY, obj.SharedAngle, obj.SharedMirror);
                points[2] = new PointL(center.X + oldX, center.Y + oldY).ToMoveRotateMirrord(center, obj.SharedOffsetX, obj.SharedOffsetY, obj.SharedAngle, obj.SharedMirror);
                points[3] = new PointL(center.X - oldX, center.Y + oldY).ToMoveRotateMirrord(center, obj.SharedOffsetX, obj.SharedOffsetY, obj.SharedAngle, obj.SharedMirror);

                // 左上の円中心はパッドの+方向
                r += clearance;
                // r is now the clearance arc radius. Each arc end is found by stepping r along the
                // local X or Y axis from the corner center, then applying the same rotation and
                // mirror with that center as origin, so the steps stay aligned with the pad.
                // Example: width 200, height 100, radius 20 and clearance 10 put the centers at
                // ±80, ±30 and the outline out to ±110, ±60.
                var s1 = new PointL(points[0].X, points[0].Y).ToMoveRotateMirrord(points[0], -r, 0, obj.SharedAngle,obj.SharedMirror);
                var e1 = new PointL(points[0].X, points[0].Y).ToMoveRotateMirrord(points[0], 0, -r, obj.SharedAngle,obj.SharedMirror);
                // eP keeps the first arc's start so the last line can close the loop back to it.
                var eP = new PointL(s1.X, s1.Y);

                vectors.Add(new VectorArc(points[0].X, points[0].Y, r, s1.X, s1.Y, e1.X, e1.Y,obj.SharedMirror));

                //上
                s1 = new PointL(points[1].X, points[1].Y).ToMoveRotateMirrord(points[1], 0, -r, obj.SharedAngle, obj.SharedMirror);
                // Each straight side runs from the previous arc's end to the next arc's start. The
                // result is four arcs and four lines, in the order corner 0, top, corner 1, right,
                // corner 2, bottom, corner 3, left.
                vectors.Add(new VectorLine(e1.X,e1.Y, s1.X, s1.Y));

                //右上
                e1 = new PointL(points[1].X, points[1].Y).ToMoveRotateMirrord(points[1], r, 0, obj.SharedAngle,obj.SharedMirror);
                vectors.Add(new VectorArc(points[1].X, points[1].Y, r, s1.X, s1.Y, e1.X, e1.Y,obj.SharedMirror));

                //右下
                s1 = new PointL(points[2].X, points[2].Y).ToMoveRotateMirrord(points[2], r, 0, obj.SharedAngle, obj.SharedMirror);
                vectors.Add(new VectorLine(e1.X, e1.Y, s1.X, s1.Y));
                e1 = new PointL(points[2].X, points[2].Y).ToMoveRotateMirrord(points[2], 0, r, obj.SharedAngle,obj.SharedMirror);
                vectors.Add(new VectorArc(points[2].X, points[2].Y, r, s1.X, s1.Y, e1.X, e1.Y,obj.SharedMirror));

                //左下
                s1 = new PointL(points[3].X, points[3].Y).ToMoveRotateMirrord(points[3], 0, r, obj.SharedAngle,obj.SharedMirror);
                vectors.Add(new VectorLine(e1.X, e1.Y, s1.X, s1.Y));
                e1 = new PointL(points[3].X, points[3].Y).ToMoveRotateMirrord(points[3], -r, 0, obj.SharedAngle,obj.SharedMirror);
                vectors.Add(new VectorArc(points[3].X, points[3].Y, r, s1.X, s1.Y, e1.X, e1.Y, obj.SharedMirror));
                // The closing left side ends at eP, where the first arc began.
                vectors.Add(new VectorLine(e1.X,e1.Y,eP.X,eP.Y));
            }
            else
            {
                //CC : パッドで指定	
                var newX = obj.SharedWidth / 2 + clearance;
                var newY = obj.SharedHeight / 2 + clearance;
                // A negative half size, which comes from a negative clearance larger than half a
                // side, returns null.
                if (newX < 0 || newY < 0)
                {
                    return null;
                }
                // 0:左上 1:右上 2:右下 3:左下 で指定 : クリアランス
                var points = new PointL[4];
                points[0] = new PointL(center.X - newX, center.Y - newY).ToMoveRotateMirrord(center, obj.SharedOffsetX, obj.SharedOffsetY, obj.SharedAngle, obj.SharedMirror);
                points[1] = new PointL(center.X + newX, center.Y - newY).ToMoveRotateMirrord(center, obj.SharedOffsetX, obj.SharedOffsetY, obj.SharedAngle, obj.SharedMirror);
                points[2] = new PointL(center.X + newX, center.Y + newY).ToMoveRotateMirrord(center, obj.SharedOffsetX, obj.SharedOffsetY, obj.SharedAngle, obj.SharedMirror);
                points[3] = new PointL(center.X - newX, center.Y + newY).ToMoveRotateMirrord(center, obj.SharedOffsetX, obj.SharedOffsetY, obj.SharedAngle, obj.SharedMirror);

                // Four lines are emitted, one per corner, each from corner l to corner
                // GetLoopInc(l, 4).
                for (var l = 0; l < 4; ++l)
                {
                    var i = Renrano.Utility.Extension.Int_.GetLoopInc(l, 4);
                    vectors.Add(new VectorLine(points[l].X, points[l].Y, points[i].X, points[i].Y));
                }
            }

            return vectors;
        }

        /// <summary>
        /// 非矩形のクリアランスを抜いた頂点を取得(CL11)
        /// </summary>
        public static Vectors GetClearanceVectorsAsVoid(AbstractData obj, long clearance)
        {
            // The vertex path is built first; an empty path or a zero clearance is returned
            // without offsetting.
            Vectors vectors = GetClearanceVectorsAsVoid(obj.SharedPathVertexes);

            if (vectors.Count == 0 || clearance == 0)
            {
                return vectors;
            }

            // Only the first outline from GetOffset is kept. If the offset yields none, an empty
            // Vectors is returned, not null.
            List<Vectors> buffer = vectors.GetOffset(clearance, false, true);

            return buffer.Count == 0 ? new Vectors() : buffer.First();
        }

        /// <summary>
        /// カスタムパッドのクリアランスを取得(CL11)
        /// </summary>
        public static Vectors GetClearanceVectorsAsCustomPad(AbstractData obj, long clearance)
        {
            Vectors vectors = GetClearanceVectorsAsVoid(obj.SharedPathVertexes);

            if(vectors.Count != 0 && clearance != 0)
            {
                // Unlike the void variant, an empty offset result here gives null, so callers must
                // check for it.
                List<Vectors> buffer = vectors.GetOffsetCustomPad(clearance);

                if (buffer.IsEmpty())
                {
                    return null;
                }
                else
                {
                    return buffer.First();
                }
            }

            return vectors;
        }

        /// <summary>
        /// カスタムパッドのクリアランスを取得(CL9)
        /// </summary>
        public static Vectors GetClearanceVectorsAsVoid(IList<AbstractPathVertex> vertexs)
        {
            var vectors = new Vectors();
            // No vertices give an empty Vectors.
            if(vertexs.Count == 0)
            {
                return vectors;
            }

            var datas = vertexs;

            // Paths of four or more vertices with no arc are simplified first; paths with an arc,
            // or with three or fewer vertices, are used as they stand.
            if(vertexs.Count > 3)
            {
                bool onlyLine = true;
                foreach(var vertex in vertexs)
                {
                    if(vertex is ArcPathVertex)
                    {
                        onlyLine = false;
                        break;
                    }
                }

                if(onlyLine)
                {
                    var vertexes = new List<PointL>();

                    foreach(var vertex in vertexs)
                    {
                        var point = new PointL(vertex.SharedPointX, vertex.SharedPointY);
                        
                        // Consecutive repeated points are dropped, then the first point is
                        // appended again to close the ring.
                        if(vertexes.Count == 0 || vertexes[vertexes.Count-1] != point)
                        {
                            vertexes.Add(point);
                        }
                    }
                    vertexes.Add(vertexes.First());

                    // After BondPoint, a closing copy of the first point is removed and the
                    // remaining points become fresh LinePathVertex entries.
                    vertexes = Math.BondPoint(vertexes);

                    if(vertexes.First() == vertexes[vertexes.Count-1])
                    {
                        vertexes.RemoveAt(vertexes.Count - 1);
                    }

                    datas = new List<AbstractPathVertex>();
                    foreach(var p in vertexes)
                    {
                        datas.Add(new LinePathVertex(p.X,p.Y));
                    }

                    // Fewer than three points cannot enclose an area, so the original vertex list
                    // is used instead.
                    if(datas.Count < 3)
                    {
                        datas = vertexs;
                    }
                }
            }

            // prev and current start as the last two vertices (or both as the only vertex when
            // there is one), so the check for arcs below also works when the loop wraps back to
            // the start. While vertex i is handled, current holds vertex i-1 and prev holds vertex
            // i-2.
            AbstractPathVertex prev = datas[datas.Count == 1 ? 0 : datas.Count - 2];
            AbstractPathVertex current = datas[datas.Count - 1];
            PointL lastPoint = new PointL();
            bool fChk = true;
            // The loop runs one step past the end and revisits vertex 0, so the segment closing
            // the ring is emitted. fChk stops any segment on the very first step, which only
            // records the starting point.
            for (int i = 0; i <= datas.Count; ++i)
            {
                var isEnd = i >= datas.Count;
                var vertex = datas[isEnd ? 0 : i];

                if (vertex is LinePathVertex)
                {
                    var line = vertex as LinePathVertex;
                    var point = new PointL(line.X, line.Y);

                    // A line vertex adds the segment from the last reached point; a coincident
                    // point adds nothing.
                    if (!fChk && !lastPoint.Equals(point))
                    {
                        vectors.Add(new VectorLine(lastPoint.X, lastPoint.Y, point.X, point.Y));
                    }

                    lastPoint = point;
                }
                else if (vertex is ArcPathVertex)
                {
                    var arc = vertex as ArcPathVertex;
                    var point = new PointL(arc.StartPointX, arc.StartPointY);

                    // A gap between the last reached point and the arc start is bridged by a line.
                    if (!fChk && !lastPoint.Equals(point))
                    {
                        //ここは例の最後と最初がまとめられない現象がおきないように
                        bool bFlag = true;
                        // If the two vertices before the arc are lines and prev's start X,
                        // current's end X and the arc start X are equal (or the same holds for Y),
                        // the previous vector's end is moved to the arc start instead of adding a
                        // line. When no vectors exist yet, a new line is always added.
                        if(current is LinePathVertex &&
                            prev is LinePathVertex)
                        {
                            if (prev.SharedStartPointX == current.SharedEndPointX &&
                                current.SharedEndPointX == point.X)
                            {
                                bFlag = false;
                            }

                            if (prev.SharedStartPointY == current.SharedEndPointY &&
                                current.SharedEndPointY == point.Y)
                            {
                                bFlag = false;
                            }
                        }
                        
                        if(bFlag || vectors.Count == 0)
                        {
                            vectors.Add(new VectorLine(lastPoint.X, lastPoint.Y, point.X, point.Y));
                        }
                        else
                        {
                            vectors[vectors.Count - 1].SharedEndPointX = point.X;
                            vectors[vectors.Count - 1].SharedEndPointY = point.Y;
                        }
                    }

                    // On the closing pass the arc at vertex 0 was already emitted on the first
                    // pass, so only the bridge is added.
                    if (!isEnd)
                    {
                        vectors.Add(new VectorArc(arc.SharedPointX,arc.SharedPointY,arc.SharedRadius,arc.StartPointX, arc.StartPointY, arc.EndPointX, arc.EndPointY, arc.IsClockwise));
                    }

                    // The next segment starts at the arc's end, not at its start.
                    lastPoint = new PointL(arc.EndPointX, arc.EndPointY);
                }

                fChk = false;
                prev = current;
                current = vertex;
            }

            // With three or more vectors, a first and last line that are both vertical on the same
            // X, or both horizontal on the same Y, are merged. The first line's start is rewritten
            // and the last line is removed, so the ring's start vertex disappears.
            if(vectors.Count >= 3)
            {
                var first = vectors.First();
                var end = vectors[vectors.Count - 1];

                //頂点がなく、XかYどちらかが重なっていたら、重なった方の線をなくし高さ、幅を両方にもたせる
                //例   -|
                //    |-|
                //    |_|
                if (first is VectorLine && end is VectorLine)
                {
                    if (first.SharedStartPointX == first.SharedEndPointX && end.SharedStartPointX == end.SharedEndPointX && first.SharedStartPointX == end.SharedEndPointX)
                    {
                        // Example where GetLineAngle differs: end (0,5)→(0,0) and first
                        // (0,0)→(0,10) leave first as (0,5)→(0,10).
                        if(first.GetLineAngle() != end.GetLineAngle())
                        {
                            first.SharedStartPointY = end.SharedStartPointY;
                        }
                        else
                        {
                            // When GetLineAngle matches, the first line is stretched to the full
                            // span of the four Y values. Example: end (0,-5)→(0,0) and first
                            // (0,0)→(0,10) sort to -5, 0, 0, 10. The start 0 is neither extreme
                            // and the end 10 is the maximum, so the start becomes -5 and first
                            // covers (0,-5)→(0,10).
                            List<long> hensu = new List<long>() { first.SharedStartPointY, first.SharedEndPointY, end.SharedStartPointY, end.SharedEndPointY };
                            hensu.Sort();
                            long min = hensu[0];
                            long max = hensu[hensu.Count - 1];

                            if (first.SharedStartPointY == min)
                            {
                                first.SharedStartPointY = max;
                            }
                            else if (first.SharedStartPointY == max)
                            {
                                first.SharedStartPointY = min;
                            }
                            else if (first.SharedEndPointY == min)
                            {
                                first.SharedStartPointY = max;
                            }
                            else if (first.SharedEndPointY == max)
                            {
                                first.SharedStartPointY = min;
                            }
                        }

                        vectors.Remove(end);
                    }
                    else if (first.SharedStartPointY == first.SharedEndPointY && end.SharedStartPointY == end.SharedEndPointY && first.SharedStartPointY == end.SharedEndPointY)
                    {
                        if (first.GetLineAngle() != end.GetLineAngle())
                        {
                            first.SharedStartPointX = end.SharedStartPointX;
                        }
                        else
                        {
                            List<long> hensu = new List<long>() { first.SharedStartPointX, first.SharedEndPointX, end.SharedStartPointX, end.SharedEndPointX };
                            hensu.Sort();
                            long min = hensu[0];
                            long max = hensu[hensu.Count - 1];

                            if (first.SharedStartPointX == min)
                            {
                                first.SharedStartPointX = max;
                            }
                            else if (first.SharedStartPointX == max)
                            {
                                first.SharedStartPointX = min;
                            }
                            else if (first.SharedEndPointX == min)
                            {
                                first.SharedStartPointX = max;
                            }
                            else if (first.SharedEndPointX == max)
                            {
                                first.SharedStartPointX = min;
                            }
                        }

                        vectors.Remove(end);
                    }
                }
            }

            foreach(var vector in vectors)
            {
                // CorrectPoints is applied to every emitted vector, merged lines included, before
                // returning.
                vector.CorrectPoints();
            }

            return vectors;
        }

        /// <summary>
        /// 楕円の左右下の端点を取得
        /// </summary>
        public static Pair<PointL,PointL> GetOvalStartEndPoint(AbstractData obj)
        {
            long tX1;
            long tY1;
            long tX2;
            long tY2;
            // The two points are the centers of the oval's end caps, lying on the long axis at
            // (long side - short side) / 2 from SharedPoint. Example: width 300 and height 100 at
            // (0,0) give (-100,0) and (100,0); a taller oval puts them above and below instead.
            if (obj.SharedWidth < obj.SharedHeight)
            {
                long n = (obj.SharedHeight - obj.SharedWidth) / 2;
                tX1 = obj.SharedPointX;
                tY1 = obj.SharedPointY - n;
                tX2 = obj.SharedPointX;
                tY2 = obj.SharedPointY + n;
            }
            else
            {
                long n = (obj.SharedWidth - obj.SharedHeight) / 2;
                tX1 = obj.SharedPointX - n;
                tY1 = obj.SharedPointY;
                tX2 = obj.SharedPointX + n;
                tY2 = obj.SharedPointY;
            }

            // The offset is applied first, then rotation about SharedPoint (only for a nonzero
            // angle), then mirroring about the same point. This is the same order as GetPadCenter,
            // but with SharedPoint rather than CenterPoint as origin.
            tX1 += obj.SharedOffsetX;
            tY1 += obj.SharedOffsetY;
            tX2 += obj.SharedOffsetX;
            tY2 += obj.SharedOffsetY;

            var originP = new PointL(obj.SharedPointX, obj.SharedPointY);

            if (obj.SharedAngle != 0)
            {
                var rotatedP1 = Math.Instance.GetRotatedPoint(originP, tX1, tY1, obj.SharedAngle);
                var rotatedP2 = Math.Instance.GetRotatedPoint(originP, tX2, tY2, obj.SharedAngle);
                tX1 = rotatedP1.X;
                tY1 = rotatedP1.Y;
                tX2 = rotatedP2.X;
                tY2 = rotatedP2.Y;
            }

            if (obj.SharedMirror)
            {
                PointL mirroredP1 = Math.Instance.GetMirroredPoint(originP, tX1, tY1);
                PointL mirroredP2 = Math.Instance.GetMirroredPoint(originP, tX2, tY2);
                tX1 = mirroredP1.X;
                tY1 = mirroredP1.Y;
                tX2 = mirroredP2.X;
                tY2 = mirroredP2.Y;
            }

            return new Pair<PointL, PointL>(new PointL(tX1, tY1), new PointL(tX2, tY2));
            
        }

        /// <summary>
        /// 多角形のVertexの弧を点列に分解
        /// </summary>
        public static List<PointL> PathsToPoints(List<AbstractPathVertex> paths)
        {
            var points = new List<PointL>();

            // A null list gives an empty result.
            if(paths == null)
            {
                return points;
            }

            for(int i=0;i<paths.Count;++i)
            {
                var p = paths[i];

                if(p is LinePathVertex)
                {
                    // Line vertices add their point as is.
                    points.Add(new PointL(p.SharedPointX, p.SharedPointY));
                }
                else
                {
                    // The angular step shrinks at two radius thresholds, so larger arcs get more
                    // sample points.
                    long rResolution = 5000000000;
                    if (p.SharedRadius > 1000000000)
                    {
                        if (p.SharedRadius > 3000000000)
                        {
                            rResolution = 2500000000;
                        }
                        else
                        {
                            rResolution = 3333333333;
                        }
                    }

                    var sAngle = Math.Instance.GetAngleOfRightAngledTriangle(p.SharedPointX, p.SharedPointY, p.SharedStartPointX, p.SharedStartPointY);
                    var eAngle = Math.Instance.GetAngleOfRightAngledTriangle(p.SharedPointX, p.SharedPointY, p.SharedEndPointX, p.SharedEndPointY);

                    //終端が小さい場合は調整
                    if (eAngle <= sAngle)
                    {
                        // When the end angle is not past the start it is raised by 360000000000 so
                        // that e - s is positive; equal angles therefore give a whole turn
                        // counterclockwise.
                        eAngle += 360000000000;
                    }

                    var sub = eAngle - sAngle;

                    // A clockwise arc covers the complement 360000000000 - (e - s) and steps with
                    // a negated increment, walking the angle down from the start. With equal start
                    // and end angles this span is 0, and only the end point is added.
                    if (p.SharedIsClockwise)
                    {
                        sub = 360000000000 - (eAngle - sAngle);
                    }

                    // Integer division gives the number of samples. The start point is sample 0,
                    // and a span shorter than one step gives no samples.
                    var num = sub / rResolution;

                    if (p.SharedIsClockwise)
                    {
                        rResolution = -rResolution;
                    }

                    for (var j = 0; j < num; ++j)
                    {
                        var f = sAngle + j * rResolution;
                        PointL u = Math.Instance.GetPointOfRightAngledTriangle(p.SharedPointX, p.SharedPointY, p.SharedRadius, f, false);
                        points.Add(u);
                    }

                    var end = new PointL(p.SharedEndPointX, p.SharedEndPointY);

                    //最後に挿入するかどうか
                    if (0 == points.Count || points[points.Count - 1] != end)
                    {
                        points.Add(end);
                    }
                }
            }

            return points;
        }
    }
}
