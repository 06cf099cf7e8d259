/*
 * Defines the abstract base for poured copper on a board. It holds net, layer, outline and inner
 * line widths and supplemental clearance as serialized properties that raise change events. It
 * owns a list of inner objects and passes move, rotate, mirror and layer changes on to them.
 * Static scan routines turn an outline contour and its cutout contours into fill line segments,
 * using horizontal, vertical or slope ±1 scan lines and pairing sorted edge crossings by the
 * even-odd rule. FillCopper picks among them by grid type. CreateFillVectors and
 * MergeCutoutGeometries build outline and cutout pairs from geometry, splitting the outline when
 * merging yields several pieces.
 */
using NetTopologySuite;
using NetTopologySuite.Geometries;
using NetTopologySuite.Operation.Union;
using ProtoBuf;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Windows;
using System.Reflection.Emit;
using System.Timers;
using Renrano.Data.PCB.Helper;
using Renrano.Data.Interface;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// 銅箔のオブジェクトの基本クラスです。
    /// </summary>
    [DataContract(Name = "AbstractCopper", Namespace = "http://schemas.vendor.example/2011/pcb"), Serializable, GeneratedCode("xsd2code.run", "1.0.0.0"), DesignerCategory("code"), XmlType(Namespace = "http://schemas.vendor.example/2011/pcb"), XmlRoot(Namespace = "http://schemas.vendor.example/2011/pcb", IsNullable = true), XmlInclude(typeof(StaticCopper)), XmlInclude(typeof(DynamicCopper)), ProtoContract]
    [KnownType(typeof(StaticCopper))]
    [KnownType(typeof(DynamicCopper))]
    [ProtoInclude(57, typeof(StaticCopper))]
    [ProtoInclude(58, typeof(DynamicCopper))]
    public abstract class AbstractCopper : AbstractVoid, IGetablePourToCopperParameter
    {
        /// <summary>
        /// 設定できる最小値
        /// </summary>
        public static long MinThickness = 10000000;

        /// <summary>
        /// 巨大
        /// </summary>
        private static long _bigSize = 100000000000000;

        /// <summary>
        /// 安全エリア
        /// </summary>
        private static int _safetyArea = 100000;

        /// <summary>
        /// ポリエッジ最大回数
        /// </summary>
        private static int POLYEDGE_MAX = 4095;

        /// <summary>
        /// 幅のキャッシュ
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public long CachedBreath = -1;

        /// <summary>
        /// 点リスト
        /// </summary>
        public new class PointList : IGetArea, IPoints
        {
            /// <summary>
            /// Coordinates are kept as two parallel arrays indexed together. PointYs must be at
            /// least as long as PointXs, because GetArea and Move index both with PointXs' bounds.
            /// </summary>
            private long[] _pointX;
            private long[] _pointY;
            /// <summary>
            /// Cached bounding rectangle, built lazily by GetArea, shifted by Move and reset by
            /// ClearCache. Editing the arrays through PointXs, PointYs or IPoints does not refresh
            /// it, so code that changes points directly must call ClearCache.
            /// </summary>
            private RectangleLClass _area;

            /// <summary>
            /// 点リスト
            /// </summary>
            /// <param name="xs"></param>
            /// <param name="ys"></param>
            public PointList(IEnumerable<long> xs, IEnumerable<long> ys)
            {
                // ToArray evaluates the sequences once and stores the result. Move then shifts
                // these arrays in place, so anyone holding the arrays sees the change.
                PointXs = xs.ToArray();
                PointYs = ys.ToArray();
            }
            /// <summary>
            /// X座標
            /// </summary>
            public long[] PointXs { get => _pointX; private set => _pointX = value; }
            /// <summary>
            /// Y座標
            /// </summary>
            public long[] PointYs { get => _pointY; private set => _pointY = value; }

            /// <summary>
            /// 領域
            /// </summary>
            /// <returns></returns>
            public RectangleLClass GetArea()
            {
                // The rectangle is rebuilt only when the cached one reports IsEmpty. Every point
                // goes into a MaximalAreaBuilder, and whatever BuildClass returns is stored.
                if (_area.IsEmpty()) 
                {
                    var b = new MaximalAreaBuilder();
                    for (int i = 0; i < PointXs.Length; i++)
                    {
                        b.AddPoint(new PointL(PointXs[i], PointYs[i]));
                    }
                    _area = b.BuildClass();
                }
                return _area;
            }

            /// <summary>
            /// Any call through the IGetArea interface throws NotSupportedException.
            /// </summary>
            PointL IGetArea.CenterPoint()
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// 移動
            /// </summary>
            /// <param name="dx"></param>
            /// <param name="dy"></param>
            public void Move(long dx, long dy)
            {
                // GetArea runs before the points shift, so a cached rectangle exists and can be
                // translated by the same offset instead of being rebuilt over all points.
                var area = GetArea();
                for (int i = 0; i < this.PointXs.Length; i++)
                {
                    PointXs[i] += dx;
                    PointYs[i] += dy;
                }
                // Only the position changes. For example, a 10 by 10 box at (5,5) moved by (3,-2)
                // becomes a 10 by 10 box at (8,3).
                _area = new RectangleLClass(area.X + dx, area.Y + dy, area.Width, area.Height);
            }

            /// <summary>
            /// キャッシュ削除
            /// </summary>
            public void ClearCache()
            {
                // Replaces the cached bounds with a default-constructed rectangle, which GetArea
                // tests with IsEmpty before deciding to rebuild from the arrays.
                _area = new RectangleLClass();
            }

            /// <summary>
            /// Both IPoints members return the same arrays as PointXs and PointYs, not copies, so
            /// edits through the interface also bypass the cached area.
            /// </summary>
            long[] IPoints.PointX => this.PointXs;

            long[] IPoints.PointY => this.PointYs;
        }

        /// <summary>
        /// カットアウトキャッシュ
        /// </summary>
        public class CutoutCache
        {
            /// <summary>
            /// カットアウトキャッシュ
            /// </summary>
            /// <param name="copperShapes"></param>
            public CutoutCache(IEnumerable<Geometry> copperShapes)
            {
                // Copies the shapes into a new list, so later changes to the source sequence do
                // not reach the cache. The Geometry objects themselves are shared.
                CopperShapes = copperShapes.ToList();
            }

            /// <summary>
            /// 銅箔シェイプス
            /// </summary>
            public List<Geometry> CopperShapes { get; set; }
        }

        /// <summary>
        /// 無効化フットプリント時
        /// </summary>
        public enum DisableWhenInFootPrint
        {
            /// <summary>
            /// Member names match property names one to one. IsDisableProperty checks a property
            /// name against them with Enum.IsDefined, so renaming a member changes which property
            /// is disabled for dynamic copper inside a footprint.
            /// </summary>
            AssignPad,
            Layer,
            OutlineThickness,
            InnerlineThickness,
            SupplementalClearance,
            CopperType,
            UseMesh,
        }

        /// <summary>
        /// Backing fields for the serialized properties below. Each setter compares against its
        /// field and raises OnBeforePropertyChanged and OnAfterPropertyChanged only when the value
        /// changes.
        /// </summary>
        int layerField;

        string netNameField;

        long innerlineThicknessField;

        long outlineThicknessField;

        long supplementalClearanceField;

        /// <summary>
        /// Created lazily by the InnerObjects getter and wrapped by SharedInnerObjects into
        /// _innerObjectsDic. That wrapper is built once and is not rebuilt if this list is later
        /// replaced.
        /// </summary>
        RaiseEventList<AbstractData> innerObjectsField;

        bool isStaticField;

        /// <summary>
        /// Inner Objectのキャッシュ用Dictionary
        /// </summary>
        private AbstractDataDictionary _innerObjectsDic;

        /// <summary>
        /// カットアウトのキャッシュ
        /// </summary>
        private CutoutCache[] _cachedCutouts;

        /// <summary>
        /// アウトラインの幅の半分
        /// </summary>
        long IGetablePourToCopperParameter.OutlineThicknessHalf
        {
            get
            {
                // Pattern fill reports a zero outline through the interface, so clearance and
                // outline polygons are computed as if the outline had no width. Otherwise the half
                // width uses integer division, for example 15000001 gives 7500000.
                if (((IGetablePourToCopperParameter)this).IsPattern)
                {
                    return 0;
                }
                return OutlineThickness / 2;
            }
        }

        /// <summary>
        /// アウトラインの幅
        /// </summary>
        long IGetablePourToCopperParameter.OutlineThickness
        {
            get
            {
                // Same pattern rule as OutlineThicknessHalf. Only callers using the interface see
                // zero; the public OutlineThickness property still returns the stored value.
                if (((IGetablePourToCopperParameter)this).IsPattern)
                {
                    return 0;
                }
                return OutlineThickness;
            }
        }

        /// <summary>
        /// パターン塗りつぶしか
        /// </summary>
        bool IGetablePourToCopperParameter.IsPattern
        {
            get
            {
                // Both conditions must hold. A Pattern fill type with SharedUseMesh off does not
                // count as patterned.
                return SharedUseMesh && SharedPlaneFilledType == PlaneFilledType.Pattern;
            }
        }

        /// <summary>
        /// クリアランス対象取得用の領域
        /// </summary>
        /// <returns></returns>
        RectangleL IGetablePourToCopperParameter.GetAreaForGetClearanceTarget()
        {
            // Starts from this copper's area and applies ToMargin twice, first with the negated
            // interface half width, then with the negated supplemental clearance. Under pattern
            // fill the first margin is zero, so only the clearance changes the rectangle.
            var area = GetArea();
            IGetablePourToCopperParameter param = this;
            return (RectangleL)area.ToMargin(-param.OutlineThicknessHalf).ToMargin(-SupplementalClearance);
        }

        /// <summary>
        /// 銅箔のアウトラインポリゴンを取得
        /// </summary>
        /// <returns></returns>
        GeometryPolygon IGetablePourToCopperParameter.GetCopperOutlinePolygon()
        {
            // The half width comes from the interface, so it is zero under pattern fill. The
            // polygon is generated with clearance -half inside a ShapePolygonizer state section
            // opened with false, and the using block ends that section before the result is
            // returned.
            long half = ((IGetablePourToCopperParameter)this).OutlineThicknessHalf;
            using (new ShapePolygonizer().BeginStateSection(false))
            {
                return GenerateClearanceBasedGeometryPolygon(-half);
            }
        }

        /// <summary>
        /// 水平方向に塗りつぶし
        /// </summary>
        /// <param name="polygon"></param>
        /// <param name="cutoutList"></param>
        /// <param name="thickness"></param>
        /// <returns></returns>
        protected static List<AbstractVector> FillCopperHorizontal(Vectors polygon, List<Vectors> cutoutList, long thickness)
        {
            // Pitch defaults to 90 percent of the thickness, truncated, and no offset is applied.
            // For example, thickness 10000000 gives pitch 9000000.
            long pitch = (long)(thickness * 0.9);
            return FillCopperHorizontal(polygon, cutoutList, thickness, pitch, 0);
        }

        /// <summary>
        /// 水平方向に塗りつぶし
        /// </summary>
        /// <param name="polygon"></param>
        /// <param name="cutoutList"></param>
        /// <param name="thickness"></param>
        /// <param name="pitch"></param>
        /// <param name="offsetY"></param>
        /// <returns></returns>
        protected static List<AbstractVector> FillCopperHorizontal(Vectors polygon, List<Vectors> cutoutList, long thickness, long pitch, long offsetY)
        {
            // Scan-line fill. Horizontal lines at a fixed pitch cut every contour, both outline
            // and cutouts. All crossing X values on one line are sorted and taken in pairs, so
            // cutout interiors fall outside the pairs and stay unfilled. Crossing overflow, an odd
            // count, or no usable scan position throws FatalDataGeneratedException instead of
            // returning partial data.
            var ret = new List<AbstractVector>();
            // Fixed buffer for the crossing X values of one scan line. It is reused for every line
            // with count reset to zero, and reaching POLYEDGE_MAX entries aborts.
            var crossXs = new long[POLYEDGE_MAX];
            var area = polygon.GetArea();
            var areas = new Dictionary<Vectors, RectangleLClass>();

            // Union adds the outline to the contour set without duplicating it if already present.
            // The result is a new list assigned to the parameter, so the caller's list is left
            // unchanged.
            cutoutList = cutoutList.Union(new[] { polygon }).ToList();
            foreach (var v in cutoutList)
            {
                // Each contour's bounding rectangle is computed once here and reused for the
                // per-line contour filter.
                areas[v] = v.GetArea();
            }

            long minY = area.Top;
            long maxY = area.Bottom;
            // The bounds are swapped if needed, so minY <= maxY whichever way the area orders Top
            // and Bottom.
            if (minY > maxY)
            {
                var tmp = minY;
                minY = maxY;
                maxY = tmp;
            }

            // A thickness at or below 10000 is replaced by 10000000 before the margin is derived.
            // The replaced value also sets the band used below to skip distant edges.
            if (thickness <= 10000)
            {
                thickness = 10000000;
            }
            // Each fill segment is pulled in from both of its crossing points by a quarter of the
            // thickness. For example, thickness 10000000 gives margin 2500000.
            long margin = thickness / 4;

            // Every distinct endpoint Y of every contour is collected and sorted, so scan lines
            // can be steered off vertex heights.
            var pointYs = new HashSet<long>();
            foreach (var vectors in areas.Keys)
            {
                foreach (AbstractVector v in vectors)
                {
                    pointYs.Add(v.SharedStartPointY);
                    pointYs.Add(v.SharedEndPointY);
                }
            }
            var sortedYs = pointYs.ToList();
            sortedYs.Sort();

            var scanYs = new List<long>();
            // The first line is placed at (minY - pitch/2) + pitch + (offsetY % pitch); when pitch
            // is 0 the modulo uses 1 instead. For example, minY 0, pitch 9000000 and offsetY
            // 20000000 give -4500000 + 9000000 + 2000000 = 6500000.
            minY -= pitch / 2;
            long lastY = minY + pitch + offsetY % (pitch == 0 ? 1 : pitch);
            long y = lastY;
            while (y < maxY)
            {
                // lastY is the last accepted line. If skipping vertex heights pushes y two pitches
                // past it, the method throws. With pitch 9000000 and _safetyArea 100000 that takes
                // 180 consecutive nudges.
                if (y - lastY >= pitch * 2)
                {
                    throw new FatalDataGeneratedException("FillCopperHrizontal: FillData Fatal in Gerber");
                }
                // A candidate that IndexOfWithinLength matches within _safetyArea of a vertex Y is
                // not dropped. It is increased by _safetyArea and tested again, and later lines
                // continue one pitch from the moved position.
                if (sortedYs.IndexOfWithinLength(y, _safetyArea).HasValue)
                {
                    y += _safetyArea;
                    continue;
                }
                scanYs.Add(y);
                lastY = y;
                y += pitch;
            }

            // Crossings for one scan line come from all contours together, so count restarts at
            // zero for each line.
            foreach (var scanY in scanYs)
            {
                int count = 0;
                foreach (var vectors in areas.Keys)
                {
                    // Contours are skipped when their bounding rectangle, tested at its own left
                    // X, does not contain scanY.
                    if (!areas[vectors].Contains(areas[vectors].X, scanY))
                    {
                        continue;
                    }

                    // endsOnScanLine records that the previous edge ended on the scan line, so the
                    // next edge decides whether that vertex counts. prevY starts at the last
                    // edge's start Y, so the contour's first vertex also has a predecessor.
                    bool endsOnScanLine = false;
                    long prevY = vectors[vectors.Count - 1].SharedStartPointY;
                    for (int i = 0; i < vectors.Count; i++)
                    {
                        var vector = vectors[i];
                        long vectorY;
                        // vectorY is the height an edge is treated as coming from, used for the
                        // next vertex. For a line it is the start Y. For an arc it is the top or
                        // bottom of its box, chosen by the end angle relative to the reference
                        // angle 270000000000.
                        if (vector.IsLine)
                        {
                            vectorY = vector.SharedStartPointY;
                        }
                        else
                        {
                            var arcArea = vector.GetArea();
                            bool toTop;
                            if (vector.SharedIsClockwise)
                            {
                                // For a clockwise arc, top is chosen when the end angle differs
                                // from the reference and its clockwise distance from it is at most
                                // 180000000000. A counterclockwise arc uses the counterclockwise
                                // distance with the same limit.
                                long distance = ArcMath.GetDistanceAngleStartToEnd(270000000000, vector.SharedEndAngle, true);
                                toTop = vector.SharedEndAngle != 270000000000 && !(distance > 180000000000);
                            }
                            else
                            {
                                toTop = ArcMath.GetDistanceAngleStartToEnd(270000000000, vector.SharedEndAngle, false) <= 180000000000;
                            }
                            vectorY = toTop ? arcArea.Top : arcArea.Bottom;
                        }

                        var vectorArea = vector.GetArea();
                        // Edges whose box lies more than one thickness from the scan line are
                        // skipped. prevY still advances to this edge's vectorY, so the next vertex
                        // has a predecessor.
                        if (vectorArea.Top > scanY + thickness || vectorArea.Bottom < scanY - thickness)
                        {
                            prevY = vectorY;
                            continue;
                        }

                        // When the previous edge ended on the scan line, the current edge decides
                        // whether that shared vertex adds its start X as a crossing. A horizontal
                        // line lying on the scan line leaves the flag set and passes the decision
                        // to the following edge.
                        if (endsOnScanLine)
                        {
                            var target = vectors[i];
                            if (!target.IsLine || target.SharedStartPointY != target.SharedEndPointY || target.SharedStartPointY != scanY)
                            {
                                var targetArea = target.GetArea();
                                long targetY;
                                // The heading of the current edge is the bottom or top of its box
                                // for an arc, chosen from its start angle against 270000000000.
                                // For a line it is the end Y.
                                if (target is VectorArc)
                                {
                                    bool toBottom;
                                    if (target.SharedIsClockwise)
                                    {
                                        long distance = ArcMath.GetDistanceAngleStartToEnd(270000000000, target.SharedStartAngle, true);
                                        toBottom = target.SharedEndAngle != 270000000000 && distance < 180000000000;
                                    }
                                    else
                                    {
                                        toBottom = ArcMath.GetDistanceAngleStartToEnd(270000000000, target.SharedStartAngle, false) < 180000000000;
                                    }
                                    targetY = toBottom ? targetArea.Bottom : targetArea.Top;
                                }
                                else
                                {
                                    targetY = target.SharedEndPointY;
                                }

                                // The vertex X is added only when prevY and targetY lie on
                                // opposite sides of the vertex Y and targetY differs from it. For
                                // example, prevY 0, vertex 50 and targetY 100 add it; prevY 0 and
                                // targetY 20 do not.
                                if (targetY != vector.SharedStartPointY && (prevY < vector.SharedStartPointY) != (targetY < vector.SharedStartPointY))
                                {
                                    crossXs[count] = vector.SharedStartPointX;
                                    count++;
                                    if (count >= POLYEDGE_MAX)
                                    {
                                        throw new FatalDataGeneratedException("FillCopperHrizontal: FillData Fatal in Gerber");
                                    }
                                }
                                endsOnScanLine = false;
                            }
                        }

                        // The probe spans ±_bigSize in X, so it reaches every edge wherever it
                        // sits.
                        AbstractVector scanLine = new VectorLine(-_bigSize, scanY, _bigSize, scanY);
                        if (vector.IsLine)
                        {
                            // Horizontal line edges are skipped here without updating prevY,
                            // because they run parallel to the scan line.
                            if (vector.SharedStartPointY == vector.SharedEndPointY)
                            {
                                continue;
                            }
                            var hits = vector.GetHit(scanLine);
                            if (hits != null)
                            {
                                // Only the first hit of a straight edge is used. If the edge's end
                                // point lies on the scan line within IsSame tolerance,
                                // endsOnScanLine is set for the next edge.
                                long hitX = hits.First().X;
                                crossXs[count] = hitX;
                                count++;
                                if (count >= POLYEDGE_MAX)
                                {
                                    throw new FatalDataGeneratedException("FillCopperHrizontal: FillData Fatal in Gerber");
                                }
                                if (vector.SharedEndPointX.IsSame(hits.First().X) && vector.SharedEndPointY.IsSame(scanY))
                                {
                                    endsOnScanLine = true;
                                }
                            }
                        }
                        else
                        {
                            var hits = vector.GetHit(scanLine);
                            if (hits != null)
                            {
                                foreach (var hit in hits)
                                {
                                    long hitX = hit.X;
                                    // Hits within IsSame tolerance of an arc end are snapped to
                                    // that end's exact X, so a shared vertex gives the same value
                                    // from both edges that meet there.
                                    if (vector.SharedStartPointX.IsSame(hitX))
                                    {
                                        hitX = vector.SharedStartPointX;
                                    }
                                    else if (vector.SharedEndPointX.IsSame(hitX))
                                    {
                                        hitX = vector.SharedEndPointX;
                                    }

                                    // A lone hit at SharedPointX is left out unless it is an arc
                                    // end lying on the scan line. Every other hit is recorded,
                                    // including both hits when an arc crosses twice.
                                    if (hits.Count != 1 || vector.SharedPointX != hitX
                                        || (vector.SharedStartPointX == hitX && vector.SharedStartPointY == scanY)
                                        || (vector.SharedEndPointX == hitX && vector.SharedEndPointY == scanY))
                                    {
                                        crossXs[count] = hitX;
                                        count++;
                                        if (count >= POLYEDGE_MAX)
                                        {
                                            throw new FatalDataGeneratedException("FillCopperHrizontal: FillData Fatal in Gerber");
                                        }
                                    }
                                }
                                // As with lines, an arc whose single hit is its end point on the
                                // scan line passes the vertex decision to the next edge.
                                if (hits.Count == 1 && vector.SharedEndPointX.IsSame(hits.First().X) && vector.SharedEndPointY.IsSame(scanY))
                                {
                                    endsOnScanLine = true;
                                }
                            }
                        }
                        prevY = vectorY;
                    }
                }

                // Only the first count entries are sorted. Values left from earlier scan lines
                // beyond count are ignored.
                Array.Sort(crossXs, 0, count);

                // An odd number of crossings cannot be paired into inside spans, so it is treated
                // as invalid fill data.
                if ((count & 1) == 1)
                {
                    throw new FatalDataGeneratedException("FillCopperHrizontal: FillData Fatal in Gerber");
                }

                // Pairs (0,1), (2,3) and so on are the inside spans. Each is shrunk by margin at
                // both ends and kept only if start < end. For example, crossings 0 and 100000000
                // with margin 2500000 give a line from 2500000 to 97500000, while a span of
                // 4000000 gives nothing.
                for (int s = 0, e = 1; e < count; s += 2, e += 2)
                {
                    long startX = crossXs[s] + margin;
                    long endX = crossXs[e] - margin;
                    if (startX < endX)
                    {
                        ret.Add(new VectorLine(startX, scanY, endX, scanY));
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// 垂直方向に塗りつぶし
        /// </summary>
        /// <param name="polygon"></param>
        /// <param name="cutoutList"></param>
        /// <param name="thickness"></param>
        /// <param name="pitch"></param>
        /// <param name="offsetX"></param>
        /// <returns></returns>
        protected static List<AbstractVector> FillCopperVertical(Vectors polygon, List<Vectors> cutoutList, long thickness, long pitch, long offsetX)
        {
            // Vertical counterpart of FillCopperHorizontal with X and Y swapped. It reports every
            // failure by returning null: a scan gap, crossing overflow or an odd count. Callers
            // must check the result.
            var ret = new List<AbstractVector>();
            var crossYs = new long[POLYEDGE_MAX];
            var area = polygon.GetArea();
            var areas = new Dictionary<Vectors, RectangleLClass>();

            cutoutList = cutoutList.Union(new[] { polygon }).ToList();
            foreach (var v in cutoutList)
            {
                areas[v] = v.GetArea();
            }

            // Left and Right are swapped if needed so minX <= maxX. As in the horizontal scan, a
            // thickness at or below 10000 becomes 10000000 and margin is a quarter of it.
            long minX = area.Left;
            long maxX = area.Right;
            if (minX > maxX)
            {
                var tmp = minX;
                minX = maxX;
                maxX = tmp;
            }

            if (thickness <= 10000)
            {
                thickness = 10000000;
            }
            long margin = thickness / 4;

            // Endpoint X values of all contours are collected, so scan columns can be steered off
            // vertex positions.
            var pointXs = new HashSet<long>();
            foreach (var vectors in areas.Keys)
            {
                foreach (AbstractVector v in vectors)
                {
                    pointXs.Add(v.SharedStartPointX);
                    pointXs.Add(v.SharedEndPointX);
                }
            }
            var sortedXs = pointXs.ToList();
            sortedXs.Sort();

            var scanXs = new List<long>();
            minX -= pitch / 2;
            // The first column is minX - pitch/2 + pitch + offsetX % pitch. The modulo is taken
            // directly here, so a pitch of 0 throws DivideByZeroException.
            long lastX = minX + pitch + offsetX % pitch;
            long x = lastX;
            while (x < maxX)
            {
                // If steering away from vertex X values pushes x two pitches past the last
                // accepted column, the method returns null.
                if (x - lastX >= pitch * 2)
                {
                    return null;
                }
                if (sortedXs.IndexOfWithinLength(x, _safetyArea).HasValue)
                {
                    x += _safetyArea;
                    continue;
                }
                scanXs.Add(x);
                lastX = x;
                x += pitch;
            }

            foreach (var scanX in scanXs)
            {
                int count = 0;
                foreach (var vectors in areas.Keys)
                {
                    // Only contours whose bounding box, probed at its own Y, contains scanX are
                    // scanned for this column.
                    if (!areas[vectors].Contains(scanX, areas[vectors].Y))
                    {
                        continue;
                    }

                    bool endsOnScanLine = false;
                    // prevX starts at the last edge's start X. For an arc, vectorX is the left or
                    // right side of its box, chosen by the end angle against the reference
                    // 180000000000 using the same distance tests as the horizontal scan.
                    long prevX = vectors[vectors.Count - 1].SharedStartPointX;
                    for (int i = 0; i < vectors.Count; i++)
                    {
                        var vector = vectors[i];
                        long vectorX;
                        if (vector.IsLine)
                        {
                            vectorX = vector.SharedStartPointX;
                        }
                        else
                        {
                            var arcArea = vector.GetArea();
                            bool toLeft;
                            if (vector.SharedIsClockwise)
                            {
                                long distance = ArcMath.GetDistanceAngleStartToEnd(180000000000, vector.SharedEndAngle, true);
                                toLeft = vector.SharedEndAngle != 180000000000 && !(distance > 180000000000);
                            }
                            else
                            {
                                toLeft = ArcMath.GetDistanceAngleStartToEnd(180000000000, vector.SharedEndAngle, false) <= 180000000000;
                            }
                            vectorX = toLeft ? arcArea.Left : arcArea.Right;
                        }

                        var vectorArea = vector.GetArea();
                        // Edges more than one thickness from the column are skipped, while prevX
                        // still advances.
                        if (vectorArea.Left > scanX + thickness || vectorArea.Right < scanX - thickness)
                        {
                            prevX = vectorX;
                            continue;
                        }

                        // Same vertex rule as the horizontal scan, judged left and right. The
                        // shared vertex's Y is added only when prevX and the next edge's heading X
                        // lie on opposite sides of the vertex X.
                        if (endsOnScanLine)
                        {
                            var target = vectors[i];
                            if (!target.IsLine || target.SharedStartPointX != target.SharedEndPointX || target.SharedStartPointX != scanX)
                            {
                                var targetArea = target.GetArea();
                                long targetX;
                                if (target is VectorArc)
                                {
                                    bool toRight;
                                    if (target.SharedIsClockwise)
                                    {
                                        long distance = ArcMath.GetDistanceAngleStartToEnd(180000000000, target.SharedStartAngle, true);
                                        toRight = target.SharedEndAngle != 180000000000 && distance < 180000000000;
                                    }
                                    else
                                    {
                                        toRight = ArcMath.GetDistanceAngleStartToEnd(180000000000, target.SharedStartAngle, false) < 180000000000;
                                    }
                                    targetX = toRight ? targetArea.Right : targetArea.Left;
                                }
                                else
                                {
                                    targetX = target.SharedEndPointX;
                                }

                                if (targetX != vector.SharedStartPointX && (prevX < vector.SharedStartPointX) != (targetX < vector.SharedStartPointX))
                                {
                                    crossYs[count] = vector.SharedStartPointY;
                                    count++;
                                    if (count >= POLYEDGE_MAX)
                                    {
                                        return null;
                                    }
                                }
                                endsOnScanLine = false;
                            }
                        }

                        // The probe spans ±_bigSize in Y. Vertical line edges run along it and are
                        // skipped; every other line contributes its first hit.
                        AbstractVector scanLine = new VectorLine(scanX, -_bigSize, scanX, _bigSize);
                        if (vector.IsLine)
                        {
                            if (vector.SharedStartPointX == vector.SharedEndPointX)
                            {
                                continue;
                            }
                            var hits = vector.GetHit(scanLine);
                            if (hits != null)
                            {
                                long hitY = hits.First().Y;
                                crossYs[count] = hitY;
                                count++;
                                if (count >= POLYEDGE_MAX)
                                {
                                    return null;
                                }
                                if (vector.SharedEndPointY.IsSame(hits.First().Y) && vector.SharedEndPointX.IsSame(scanX))
                                {
                                    endsOnScanLine = true;
                                }
                            }
                        }
                        else
                        {
                            var hits = vector.GetHit(scanLine);
                            if (hits != null)
                            {
                                // Arc hits are snapped to the exact end Y within IsSame tolerance.
                                // A lone hit at SharedPointY is left out unless it is an end on
                                // the column, matching the horizontal rule.
                                foreach (var hit in hits)
                                {
                                    long hitY = hit.Y;
                                    if (vector.SharedStartPointY.IsSame(hitY))
                                    {
                                        hitY = vector.SharedStartPointY;
                                    }
                                    else if (vector.SharedEndPointY.IsSame(hitY))
                                    {
                                        hitY = vector.SharedEndPointY;
                                    }

                                    if (hits.Count != 1 || vector.SharedPointY != hitY
                                        || (vector.SharedStartPointY == hitY && vector.SharedStartPointX == scanX)
                                        || (vector.SharedEndPointY == hitY && vector.SharedEndPointX == scanX))
                                    {
                                        crossYs[count] = hitY;
                                        count++;
                                        if (count >= POLYEDGE_MAX)
                                        {
                                            return null;
                                        }
                                    }
                                }
                                if (hits.Count == 1 && vector.SharedEndPointY.IsSame(hits.First().Y) && vector.SharedEndPointX.IsSame(scanX))
                                {
                                    endsOnScanLine = true;
                                }
                            }
                        }
                        prevX = vectorX;
                    }
                }

                // Sorted crossings are paired into spans trimmed by margin at both ends. An odd
                // count returns null instead of throwing.
                Array.Sort(crossYs, 0, count);

                if ((count & 1) == 1)
                {
                    return null;
                }

                for (int s = 0, e = 1; e < count; s += 2, e += 2)
                {
                    long startY = crossYs[s] + margin;
                    long endY = crossYs[e] - margin;
                    if (startY < endY)
                    {
                        ret.Add(new VectorLine(scanX, startY, scanX, endY));
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// 斜め方向に塗りつぶし
        /// </summary>
        /// <param name="polygon"></param>
        /// <param name="cutoutList"></param>
        /// <param name="thickness"></param>
        /// <param name="pitch"></param>
        /// <param name="isRiseSkew"></param>
        /// <param name="offsetX"></param>
        /// <param name="offsetY"></param>
        /// <returns></returns>
        protected static List<AbstractVector> FillCopperSkew(Vectors polygon, List<Vectors> cutoutList, long thickness, long pitch, bool isRiseSkew, long offsetX, long offsetY)
        {
            // Diagonal fill. Lines of slope +1 (rising) or -1 (falling), starting at the area's
            // left edge, are intersected with every contour, and the hits sorted by X are paired
            // into segments. No end margin is applied, and reaching POLYEDGE_MAX hits returns an
            // empty list.
            var crossPoints = new PointL[POLYEDGE_MAX];
            var area = polygon.GetArea();
            var areas = new Dictionary<Vectors, RectangleLClass>();

            cutoutList = cutoutList.Union(new[] { polygon }).ToList();
            foreach (var v in cutoutList)
            {
                areas[v] = v.GetArea();
            }

            // size is the larger side plus 1000000000, so each diagonal reaches past the area's
            // right edge. For example, width 50000000 and height 30000000 give size 1050000000.
            long size = area.Width > area.Height ? area.Width : area.Height;
            size += 1000000000;
            // Start heights run from Top - 2*size up to Top + size for rising lines, and up to Top
            // + 2*size for falling lines.
            long minY = area.Top - size;
            long maxY = area.Top + size;
            minY -= size;
            if (!isRiseSkew)
            {
                maxY += size;
            }

            // Start heights are pushed in ascending order and popped from a stack, so lines are
            // processed from the largest start Y down. A retry pushed inside the loop is popped
            // next.
            var scanYs = new Stack<long>();
            minY -= pitch / 2;
            // Both offsets are summed before the modulo. For example, offsetX 3000000 and offsetY
            // 4000000 with pitch 5000000 give a phase of 2000000.
            long y = minY + pitch + (offsetY + offsetX) % pitch;
            while (y < maxY)
            {
                scanYs.Push(y);
                y += pitch;
            }

            var ret = new List<AbstractVector>();
            long startX = area.Left;
            long lengthX = size;
            long lengthY = isRiseSkew ? size : -size;

            while (scanYs.Count > 0)
            {
                long scanY = scanYs.Pop();
                int count = 0;
                foreach (var vectors in areas.Keys)
                {
                    for (int i = 0; i < vectors.Count; i++)
                    {
                        var vector = vectors[i];
                        // Each scan line runs from (Left, scanY) to (Left + size, scanY ± size).
                        // It is rebuilt for every edge but depends only on scanY.
                        AbstractVector scanLine = new VectorLine(startX, scanY, startX + lengthX, scanY + lengthY);
                        var hits = vector.GetHit(scanLine);
                        if (hits != null)
                        {
                            foreach (var hit in hits)
                            {
                                // Full points are stored, because the ends of a diagonal segment
                                // differ in both X and Y.
                                crossPoints[count] = hit;
                                count++;
                                if (count >= POLYEDGE_MAX)
                                {
                                    return new List<AbstractVector>();
                                }
                            }
                        }
                    }
                }

                // Bubble sort by X over the first count points. Because the slope is ±1, ordering
                // by X also orders the points along the line.
                for (int a = 0; a < count - 1; a++)
                {
                    for (int b = 0; b < count - 1; b++)
                    {
                        if (crossPoints[b].X > crossPoints[b + 1].X)
                        {
                            var tmp = crossPoints[b];
                            crossPoints[b] = crossPoints[b + 1];
                            crossPoints[b + 1] = tmp;
                        }
                    }
                }

                // A line is rejected when it has an odd number of hits or two hits share an X,
                // such as when it passes exactly through a vertex where two edges meet.
                bool isInvalid = false;
                if ((count & 1) == 1)
                {
                    isInvalid = true;
                }
                else
                {
                    for (int i = 0; i < count - 1; i++)
                    {
                        if (crossPoints[i].X == crossPoints[i + 1].X)
                        {
                            isInvalid = true;
                            break;
                        }
                    }
                }

                if (isInvalid)
                {
                    // The rejected line is retried _safetyArea higher in Y. The retry is popped
                    // immediately and may be nudged again until its hits are valid.
                    scanYs.Push(scanY + _safetyArea);
                    continue;
                }

                // Hits are paired (0,1), (2,3) and so on into inside spans and emitted as they
                // are, without trimming.
                for (int s = 0, e = 1; e < count; s += 2, e += 2)
                {
                    var start = crossPoints[s];
                    var end = crossPoints[e];
                    ret.Add(new VectorLine(start.X, start.Y, end.X, end.Y));
                }
            }

            return ret;
        }

        /// <summary>
        /// グリッドタイプに応じて塗りつぶし
        /// </summary>
        /// <param name="polygon"></param>
        /// <param name="cutoutList"></param>
        /// <param name="thickness"></param>
        /// <param name="pitch"></param>
        /// <param name="type"></param>
        /// <param name="offsetX"></param>
        /// <param name="offsetY"></param>
        /// <returns></returns>
        protected static List<AbstractVector> FillCopper(Vectors polygon, List<Vectors> cutoutList, long thickness, long pitch, PlaneGridType type, long offsetX, long offsetY)
        {
            // Dispatches on the grid type's bit type. Cross joins horizontal and vertical lines
            // and returns null if the vertical pass fails; horizontal failures surface as
            // FatalDataGeneratedException instead. Skew joins a falling pass using offsetX with a
            // rising pass using -offsetX. Any other type returns null.
            switch (type.ToBitType())
            {
                case PlaneGridType.BitType.Horizontal:
                    return FillCopperHorizontal(polygon, cutoutList, thickness, pitch, offsetY);
                case PlaneGridType.BitType.Vertical:
                    return FillCopperVertical(polygon, cutoutList, thickness, pitch, offsetX);
                case PlaneGridType.BitType.Cross:
                    {
                        var ret = new List<AbstractVector>();
                        ret.AddRange(FillCopperHorizontal(polygon, cutoutList, thickness, pitch, offsetY));
                        var vertical = FillCopperVertical(polygon, cutoutList, thickness, pitch, offsetX);
                        if (vertical == null)
                        {
                            return null;
                        }
                        ret.AddRange(vertical);
                        return ret;
                    }
                case PlaneGridType.BitType.Skew:
                    {
                        var ret = new List<AbstractVector>();
                        ret.AddRange(FillCopperSkew(polygon, cutoutList, thickness, pitch, false, offsetX, offsetY));
                        ret.AddRange(FillCopperSkew(polygon, cutoutList, thickness, pitch, true, -offsetX, offsetY));
                        return ret;
                    }
                default:
                    return null;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AbstractCopper()
        {
        }

        /// <summary>
        /// レイヤー番号を指定してください。
        /// </summary>
        [DataMember()]
        public int Layer
        {
            get
            {
                return this.layerField;
            }
            set
            {
                // The property setters here share one pattern: compare with the current value, and
                // only on a change raise OnBeforePropertyChanged, store, then raise
                // OnAfterPropertyChanged. Assigning an equal value raises nothing.
                if ((this.layerField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("Layer", this);
                    this.layerField = value;
                    OnAfterPropertyChanged("Layer", this);
                }
            }
        }

        /// <summary>
        /// ネット名を入力してください。
        /// </summary>
        [DataMember()]
        public string NetName
        {
            get
            {
                return this.netNameField;
            }
            set
            {
                // When the current name is null, the new value is stored with events even if it is
                // also null. Otherwise string.Equals decides, which compares ordinally, so names
                // differing only in case count as a change.
                if ((this.netNameField == null))
                {
                    OnBeforePropertyChanged("NetName", this);
                    this.netNameField = value;
                    OnAfterPropertyChanged("NetName", this);
                    return;
                }
                if ((this.netNameField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("NetName", this);
                    this.netNameField = value;
                    OnAfterPropertyChanged("NetName", this);
                }
            }
        }
        /// <summary>
        /// インナーラインの幅を入力してください。
        /// </summary>
        [DataMember()]
        public long InnerlineThickness
        {
            get
            {
                return this.innerlineThicknessField;
            }
            set
            {
                if ((this.innerlineThicknessField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("InnerlineThickness", this);
                    this.innerlineThicknessField = value;
                    OnAfterPropertyChanged("InnerlineThickness", this);
                }
            }
        }

        /// <summary>
        /// アウトラインの幅を入力してください。
        /// </summary>
        [DataMember()]
        public long OutlineThickness
        {
            get
            {
                return this.outlineThicknessField;
            }
            set
            {
                if ((this.outlineThicknessField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("OutlineThickness", this);
                    this.outlineThicknessField = value;
                    OnAfterPropertyChanged("OutlineThickness", this);
                }
            }
        }

        /// <summary>
        /// 補助クリアランスを入力してください。
        /// </summary>
        [DataMember()]
        public long SupplementalClearance
        {
            get
            {
                return this.supplementalClearanceField;
            }
            set
            {
                if ((this.supplementalClearanceField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("SupplementalClearance", this);
                    this.supplementalClearanceField = value;
                    OnAfterPropertyChanged("SupplementalClearance", this);
                }
            }
        }

        /// <summary>
        /// 内部オブジェクトの一覧です。
        /// </summary>
        [DataMember(), XmlElement("InnerObjects")]
        public RaiseEventList<AbstractData> InnerObjects
        {
            get
            {
                // Reading InnerObjects never returns null. The first read creates an empty list
                // and raises OnAfterPropertyChanged with the name innerObjectsField.
                if ((null == this.innerObjectsField))
                {
                    this.innerObjectsField = new RaiseEventList<AbstractData>();
                    OnAfterPropertyChanged("innerObjectsField", this);
                }
                return this.innerObjectsField;
            }
            set
            {
                // When no list exists yet, the new value is stored with events. Otherwise Equals
                // on the current list decides whether the value is stored and events are raised.
                if ((this.innerObjectsField == null))
                {
                    OnBeforePropertyChanged("InnerObjects", this);
                    this.innerObjectsField = value;
                    OnAfterPropertyChanged("InnerObjects", this);
                    return;
                }
                if ((this.innerObjectsField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("InnerObjects", this);
                    this.innerObjectsField = value;
                    OnAfterPropertyChanged("InnerObjects", this);
                }
            }
        }
        /// <summary>
        /// リンク元のデータと分離して変更できなくします。
        /// </summary>
        [DataMember()]
        public bool IsStatic
        {
            get
            {
                return this.isStaticField;
            }
            set
            {
                if ((this.isStaticField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("IsStatic", this);
                    this.isStaticField = value;
                    OnAfterPropertyChanged("IsStatic", this);
                }
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="netName">ネット名</param>
        /// <param name="outlineThickness">Outlineの太さ</param>
        /// <param name="innerlineThickness">Innerlineの太さ</param>
        /// <param name="supplementalClearance">サプリメンタルクリアランス</param>
        /// <param name="fillingIsFixed">リンク元のデータと分離して変更できなくします。</param>
        public AbstractCopper(string netName, long outlineThickness, long innerlineThickness, long supplementalClearance, bool fillingIsFixed, int layer)
        {
            // Values go through the Shared setters, so a null net name becomes empty and
            // thicknesses are raised to MinThickness. Order matters outside pattern fill: the
            // outline is set first because the inner line setter rejects values wider than the
            // current outline. Outline 20000000 then inner 15000000 both succeed; the reverse
            // order would leave the inner line unset.
            SharedNetName = netName;
            SharedOutlineThickness = outlineThickness;
            SharedInnerlineThickness = innerlineThickness;
            SharedSupplementalClearance = supplementalClearance;
            SharedIsStatic = fillingIsFixed;
            SharedLayer = layer;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id">Id</param>
        /// <param name="netName">ネット名</param>
        /// <param name="outlineThickness">Outlineの太さ</param>
        /// <param name="innerlineThickness">Innerlineの太さ</param>
        /// <param name="supplementalClearance">サプリメンタルクリアランス</param>
        /// <param name="fillingIsFixed">リンク元のデータと分離して変更できなくします。</param>
        public AbstractCopper(int id, string netName, long outlineThickness, long innerlineThickness, long supplementalClearance, bool fillingIsFixed, int layer) : base(id)
        {
            // Same assignments as the constructor above, after the base stores the id. The outline
            // must still be set before the inner line.
            SharedNetName = netName;
            SharedOutlineThickness = outlineThickness;
            SharedInnerlineThickness = innerlineThickness;
            SharedSupplementalClearance = supplementalClearance;
            SharedIsStatic = fillingIsFixed;
            SharedLayer = layer;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AbstractCopper(AbstractVoid baseVoid) : base(baseVoid)
        {

        }

        /// <summary>
        /// レイヤー
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override int SharedLayer
        {
            get
            {
                return this.Layer;
            }
            set
            {
                // The layer is stored on the copper first, then every inner object receives the
                // same layer.
                this.Layer = value;

                if (SharedInnerObjects == null)
                {
                    return;
                }

                foreach (var o in SharedInnerObjects.Objects)
                {
                    o.SharedLayer = value;
                }
            }
        }

        /// <summary>
        /// ネット名
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override string SharedNetName
        {
            get
            {
                return NetName;
            }
            set
            {
                // Null becomes string.Empty; other values pass to NetName, whose setter raises
                // events only on a change.
                if (value == null)
                {
                    NetName = string.Empty;
                }
                else
                {
                    NetName = value;
                }
            }
        }

        /// <summary>
        /// ディスプレイネット名
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override string SharedDisplayNetName
        { 
            // Reads come from the base display name, but writes go to NetName with the same
            // null-to-empty rule, so setting the display name changes the copper's net name.
            get => base.SharedDisplayNetName; 
            set
            {
                if (value == null)
                {
                    NetName = string.Empty;
                }
                else
                {
                    NetName = value;
                }
            }
        }

        /// <summary>
        /// アウトラインの太さ
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedOutlineThickness
        {
            get { 
                return this.OutlineThickness; 
            }
            set
            {
                // Under pattern mesh fill any value is stored as given, with no minimum. Otherwise
                // the value is raised to at least MinThickness and stored only if the inner line
                // is not wider. For example, 5000000 becomes 10000000, and it is dropped without
                // notice when InnerlineThickness is 20000000.
                if (this.SharedUseMesh && SharedPlaneFilledType == PlaneFilledType.Pattern)
                {
                    OutlineThickness = value;
                    return;
                }

                var v = (value < MinThickness) ? MinThickness : value;

                if (this.InnerlineThickness <= v)
                {
                    OutlineThickness = v;
                }
            }
        }

        /// <summary>
        /// インナーラインの太さ
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedInnerlineThickness
        {
            get { 
                return this.InnerlineThickness;
            }
            set
            {
                // Matches the outline setter. Outside pattern fill the value is raised to
                // MinThickness and accepted only if it does not exceed OutlineThickness; a wider
                // value is dropped without notice.
                if (SharedUseMesh && SharedPlaneFilledType == PlaneFilledType.Pattern)
                {
                    this.InnerlineThickness = value;
                    return;
                }

                var v = (value < MinThickness) ? MinThickness : value;

                if (v <= OutlineThickness)
                {
                    InnerlineThickness = v;
                }
            }
        }

        /// <summary>
        /// 固定するか
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override bool SharedIsStatic
        {
            get
            {
                return this.IsStatic;
            }
            set
            {
                this.IsStatic = value;
            }
        }

        /// <summary>
        /// 補助クリアランス
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedSupplementalClearance
        {
            get
            {
                return this.SupplementalClearance;
            }
            set
            {
                this.SupplementalClearance = value;
            }
        }

        /// <summary>
        /// 見えるか
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override bool SharedVisible
        {
            get
            {
                // Without an owning data core, the base visibility is used. Otherwise copper shows
                // only when its physical layer exists and is visible, that layer has a visible
                // Electric layer, and that layer's IsVisibleCopper is set. The setter writes only
                // the base flag.
                if (BelongDataCore == null)
                {
                    return base.SharedVisible;
                }

                // Looks up the physical layer by the raw layer field, the same value SharedLayer
                // returns.
                var pl = BelongDataCore.Environment.LayerSetting.GetPhysicalLayer(layerField);
                if (pl == null || pl.IsVisible == false) return false;

                var l = pl.GetLayer(@"Electric");
                if (l == null || l.SharedIsVisible == false) return false;

                return (l as ElectricLayer).IsVisibleCopper;
            }

            set
            {
                base.SharedVisible = value;
            }
        }

        /// <summary>
        /// 内部オブジェクト
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override AbstractDataDictionary SharedInnerObjects
        {
            get
            {
                // The dictionary view wraps InnerObjects on first access and raises
                // OnAfterPropertyChanged then. It is kept as is if InnerObjects is later replaced.
                if (_innerObjectsDic == null)
                {
                    _innerObjectsDic = new InnerDataDictionary(this, InnerObjects);
                    OnAfterPropertyChanged("SharedInnerObjects");
                }
                return _innerObjectsDic;
            }
        }
        
        /// <summary>
        /// 値を追加
        /// </summary>
        /// <param name="value"></param>
        protected override void SharedInnerObjects_AddValue(AbstractData value)
        {
            // Both overrides only forward to the base implementation.
            base.SharedInnerObjects_AddValue(value);
        }

        /// <summary>
        /// 値を削除
        /// </summary>
        /// <param name="value"></param>
        protected override void SharedInnerObjects_RemoveValue(AbstractData value)
        {
            base.SharedInnerObjects_RemoveValue(value);
        }

        /// <summary>
        /// カットアウトキャッシュ
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public CutoutCache[] CachedCutouts { get => _cachedCutouts; set => _cachedCutouts = value; }

        /// <summary>
        /// ハンドルタイプ
        /// </summary>
        public override ItemHandleType HandleType
        {
            get
            {
                return base.HandleType;
            }
            set
            {
                // The new handle type is always stored. Only when it is None, and HandleTypes
                // exists, is every per-item entry also reset to None; other values leave the
                // entries as they are.
                base.HandleType = value;

                if (HandleTypes == null)
                {
                    return;
                }

                if (value != ItemHandleType.None)
                {
                    return;
                }

                for (var i = 0; i < HandleTypes.Count(); i++)
                {
                    HandleTypes[i] = ItemHandleType.None;
                }
            }
        }

        /// <summary>
        /// マルチセレクトを再度対象化
        /// </summary>
        public override void ReTargetMultiSelect()
        {
        }

        /// <summary>
        /// フィルオブジェクトを取得
        /// </summary>
        /// <returns></returns>
        public virtual List<AbstractData> GetFillObjects()
        {
            // Collects fill objects recursively. Nested copper contributes its own GetFillObjects.
            // Any number of FillingShape children trigger one pass over
            // FillingShape.ToCopperMergedFillingShapes(this, false), whose shapes supply the rest.
            // Other inner objects add nothing directly.
            bool containsMergedFilllingShape = false;

            var ret = new List<AbstractData>();

            foreach (var o in SharedInnerObjects.Objects)
            {
                if (o is AbstractCopper copper)
                {
                    ret.AddRange(copper.GetFillObjects());
                    continue;
                }
                if (o is FillingShape)
                {
                    containsMergedFilllingShape = true;
                }
            }

            if (containsMergedFilllingShape)
            {
                foreach (var fs in FillingShape.ToCopperMergedFillingShapes(this, false))
                {
                    ret.AddRange(fs.GetFillObjects());
                }
            }

            return ret;
        }

        /// <summary>
        /// 中央点を取得
        /// </summary>
        /// <returns></returns>
        public override PointL CenterPoint()
        {
            // Center of the coordinate area using integer division. For example, X 0, Width 5, Top
            // 10 and Height 3 give (2, 11).
            var r = GetArea(AreaStates.Coordinate);
            return new PointL(r.X + r.Width / 2, r.Top + r.Height / 2);
        }

        /// <summary>
        /// 移動
        /// </summary>
        /// <param name="moveX"></param>
        /// <param name="moveY"></param>
        public override void Move(long moveX, long moveY)
        {
            // The order is: cached data first through CachedMove, then the copper's own path
            // vertexes, then inner objects, then thermal lines looked up by ID and moved through
            // CompulsionMove.
            CachedMove(moveX, moveY);

            foreach (var p in PathVertexes)
            {
                p.Move(moveX, moveY);
            }

            if (SharedInnerObjects != null)
            {
                foreach (var c in SharedInnerObjects.Objects)
                {
                    c.Move(moveX, moveY);
                }
            }

            if (SharedInnerObjects.ThermalLineIDs != null)
            {
                foreach (var i in SharedInnerObjects.ThermalLineIDs)
                {
                    (SharedInnerObjects[i] as ThermalLine)?.CompulsionMove(moveX, moveY);
                }
            }
        }

        /// <summary>
        /// 回転
        /// </summary>
        /// <param name="origin"></param>
        /// <param name="excludeInnerObjects"></param>
        public override void Rotate(PointL origin, bool excludeInnerObjects = false)
        {
            // Marks the area for recalculation, then rotates the points about origin. Inner
            // objects, and thermal lines through CompulsionRotate, follow unless
            // excludeInnerObjects is true; in that case only the copper's own shape turns.
            CachedRotate(origin);
            _doRecalcArea = true;
            RotateObject(this, origin, EditTargets.Points);

            if (!excludeInnerObjects)
            {
                if (this.SharedInnerObjects != null)
                {
                    foreach (var i in this.SharedInnerObjects.Objects)
                    {
                        i.Rotate(origin);
                    }
                }
                if (this.SharedInnerObjects.ThermalLineIDs != null)
                {
                    foreach (var i in this.SharedInnerObjects.ThermalLineIDs)
                    {
                        (this.SharedInnerObjects[i] as ThermalLine)?.CompulsionRotate(origin);
                    }
                }
            }
        }

        /// <summary>
        /// 回転
        /// </summary>
        /// <param name="origin"></param>
        /// <param name="angle"></param>
        /// <param name="excludeInnerObjects"></param>
        public override void Rotate(PointL origin, long angle, bool excludeInnerObjects = false)
        {
            // Rotates cached data and points by angle about origin. Inner objects and thermal
            // lines are rotated the same way unless excluded.
            CachedRotate(origin, angle);
            RotateObject(this, origin, EditTargets.Points, angle);

            if (!excludeInnerObjects)
            {
                if (this.SharedInnerObjects != null)
                {
                    foreach (var i in this.SharedInnerObjects.Objects)
                    {
                        i.Rotate(origin, angle);
                    }
                }
                if (this.SharedInnerObjects.ThermalLineIDs != null)
                {
                    foreach (var i in this.SharedInnerObjects.ThermalLineIDs)
                    {
                        (this.SharedInnerObjects[i] as ThermalLine)?.CompulsionRotate(origin, angle);
                    }
                }
            }
        }

        /// <summary>
        /// 反転
        /// </summary>
        /// <param name="origin"></param>
        /// <param name="excludeInnerObjects"></param>
        /// <param name="dontMirrorInnerLayers"></param>
        public override void Mirror(PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false)
        {
            // Marks the area stale before mirroring the points. Children receive the same flags;
            // thermal lines are mirrored through CompulsionMirror, which takes only the origin.
            _doRecalcArea = true;
            MirrorObject(this, origin, EditTargets.Points);

            if (!excludeInnerObjects)
            {
                if (this.SharedInnerObjects != null)
                {
                    foreach (var i in this.SharedInnerObjects.Objects)
                    {
                        i.Mirror(origin, excludeInnerObjects, dontMirrorInnerLayers);
                    }
                }
                if (this.SharedInnerObjects.ThermalLineIDs != null)
                {
                    foreach (var i in this.SharedInnerObjects.ThermalLineIDs)
                    {
                        (this.SharedInnerObjects[i] as ThermalLine)?.CompulsionMirror(origin);
                    }
                }
            }
        }

        /// <summary>
        /// 水平線上対象化した座標で
        /// 反転
        /// </summary>
        /// <param name="origin"></param>
        /// <param name="excludeInnerObjects"></param>
        public override void MirrorVertical(PointL origin, bool excludeInnerObjects = false)
        {
            // MirrorObject is called with true for this variant. Inner objects get MirrorVertical
            // with only the origin, so they use the default and include their own inner objects.
            _doRecalcArea = true;
            MirrorObject(this, origin, EditTargets.Points, true);

            if (!excludeInnerObjects)
            {
                if (this.SharedInnerObjects != null)
                {
                    foreach (var i in this.SharedInnerObjects.Objects)
                    {
                        i.MirrorVertical(origin);
                    }
                }
                if (this.SharedInnerObjects.ThermalLineIDs != null)
                {
                    foreach (var i in this.SharedInnerObjects.ThermalLineIDs)
                    {
                        (this.SharedInnerObjects[i] as ThermalLine)?.CompulsionMirrorVertical(origin);
                    }
                }
            }
        }
        
        protected override void RecalcArea()
        {
            // The area is the union of the clearance outline's area and every cutout's area. The
            // result fills both the coordinate and shape caches, so both area states report the
            // same rectangle.
            var builder = new MaximalAreaBuilder();
            builder.AddArea(GetClearanceVectors().GetArea());
            foreach (var i in this.SharedInnerObjects.CutoutIDs)
            {
                builder.AddArea(SharedInnerObjects[i].GetArea());
            }
            _cachedGetArea_Coordinate = _cachedGetArea_Shape = builder.BuildClass();
        }
        /// <summary>
        /// 電気的クリアランス判別用タイプを指定レイヤーで取得
        /// </summary>
        /// <param name="layer">指定レイヤー</param>
        /// <returns>電気的クリアランス判別用タイプ</returns>
        public override PCBElectricalClearanceType GetClearanceType(int layer)
        {
            // Copper is reported for every layer value passed in.
            return PCBElectricalClearanceType.Copper;
        }

        /// <summary>
        /// 同一ネット引きクリアランス判別用タイプを指定レイヤーで取得
        /// </summary>
        /// <param name="layer">指定レイヤー</param>
        /// <returns>同一ネット引きクリアランス判別用タイプ</returns>
        public override PCBSameNetClearanceType GetSameNetClearanceType(int layer)
        {
            return PCBSameNetClearanceType.Copper;
        }

        /// <summary>
        /// プロパティが無効化か
        /// </summary>
        /// <param name="propety"></param>
        /// <returns></returns>
        public bool IsDisableProperty(string propety)
        {
            //コンポーネント配下のダイナミック銅箔の場合のみ無効化
            if (this is DynamicCopper && ParentData is FootPrint)
            {
                // Returns true only for a DynamicCopper whose parent is a FootPrint, and only for
                // names defined in DisableWhenInFootPrint. Enum.IsDefined with a string is
                // case-sensitive, so 'layer' does not match.
                if (Enum.IsDefined(typeof(DisableWhenInFootPrint), propety))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 非表示なのか
        /// </summary>
        /// <param name="is_visible_dynamic_copper_outline"></param>
        /// <returns></returns>
        public bool IsHideDynamicCopperOutline(bool is_visible_dynamic_copper_outline)
        {
            // Static copper never hides its outline. Otherwise the outline hides only when there
            // are inner objects and the caller's flag is false, so an empty non-static copper
            // always shows it.
            if (IsStatic)
                return false;

            if (InnerObjects.Any() &&
                is_visible_dynamic_copper_outline == false)
                return true;

            return false;
        }

        /// <summary>
        /// 塗りつぶしベクター生成
        /// </summary>
        /// <param name="findVoid"></param>
        /// <param name="checkMerge"></param>
        /// <returns></returns>
        public static List<VectorsSet> CreateFillVectors(AbstractVoid findVoid, bool checkMerge = true)
        {
            // Cutouts produce no fill. For other voids, the outline and each of the void's cutouts
            // are generated at clearance 0, and each cutout entry must implement
            // IClearanceBasedGeometryPolygonGenerator. MergeCutoutGeometries then splits the
            // outline and assigns cutouts, and each pair becomes a VectorsSet of outline vectors
            // and cutout vectors.
            if (findVoid is Cutout)
            {
                return new List<VectorsSet>();
            }

            var parentVoid = ((IClearanceBasedGeometryPolygonGenerator)findVoid).GenerateClearanceBasedGeometryPolygon(0).GetShape();
            var cutouts = new List<Geometry>();
            foreach (var k in findVoid.SharedInnerObjects.CutoutIDs)
            {
                var cutout = findVoid.SharedInnerObjects[k] as IClearanceBasedGeometryPolygonGenerator;
                cutouts.Add(cutout.GenerateClearanceBasedGeometryPolygon(0).GetShape());
            }

            var candidates = MergeCutoutGeometries(parentVoid, cutouts, checkMerge);

            return new List<VectorsSet>(candidates.Select(x => new VectorsSet(Vectors.CreateGeometoryToVectors(x.Type1), x.Type2.Select(a => Vectors.CreateGeometoryToVectors(a)).ToList())));
        }

        /// <summary>
        /// 銅箔形状とカットアウトを組み合わせる
        /// </summary>
        /// <param name="find"></param>
        /// <param name="cutoutList"></param>
        /// <param name="checkMerge"></param>
        /// <returns></returns>
        internal static List<Pair<Geometry, List<Geometry>>> MergeCutoutGeometries(Geometry find, List<Geometry> cutoutList, bool checkMerge = true)
        {
            // A null cutout list is replaced by a new one. Otherwise the passed list itself grows
            // by the holes of find and, below, loses cutouts as they are assigned.
            var geo = new List<Geometry> { find };

            if (cutoutList == null)
            {
                cutoutList = new List<Geometry>();
            }

            var holes = GeoCalculator.GetHoles(find);
            if (holes != null)
            {
                foreach (var g in holes)
                {
                    cutoutList.Add(g);
                }
            }

            // With checkMerge, the outline goes through PourToCopperCommand.ToVectors with MinArea
            // merging against the cutouts. A non-null result replaces the outline with the
            // returned geometries, possibly several. The loop walks a snapshot array, so geo can
            // change inside it.
            if (checkMerge)
            {
                var list = geo.ToArray();
                for (var i = 0; i < list.Length; i++)
                {
                    var r = list[i];
                    var d = PourToCopperCommand.Instance.ToVectors(r, cutoutList, out var tk, OutlineToCopperCommand.MargeType.MinArea);
                    if (d != null)
                    {
                        geo.Remove(r);
                        geo.AddRange(d);
                    }
                }
            }

            var l = new List<Pair<Geometry, List<Geometry>>>();
            // A single piece takes the whole cutout list. With several pieces, each in turn takes
            // the cutouts it intersects and removes them from the list. A cutout touching two
            // pieces goes only to the first, and cutouts touching none end up in no pair.
            if (geo.Count == 1)
            {
                var lbxa = new Pair<Geometry, List<Geometry>>(geo.First(), cutoutList);
                l.Add(lbxa);
            }
            else
            {
                foreach (var v in geo)
                {
                    var totu = new Pair<Geometry, List<Geometry>>(v, new List<Geometry>() { });
                    foreach (var r in cutoutList.ToArray())
                    {
                        if (v.Intersects(r))
                        {
                            totu.Type2.Add(r);
                            cutoutList.Remove(r);
                        }
                    }

                    l.Add(totu);
                }
            }

            return l;
        }


    }
}
