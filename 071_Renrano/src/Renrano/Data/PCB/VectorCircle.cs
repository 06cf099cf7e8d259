/*
 * VectorCircle represents a full circle as a vector with a long center and radius, split over
 * three partial declarations: geometry and conversion, property wrappers, and hit testing. The
 * bounding area is cached: Move and the Shared* setters set _must_recalc, and _recalc_area
 * rebuilds the square around the circle. Start and end points are computed, not stored: both are
 * the rightmost point (CenterX + Radius, CenterY), and IsClockwise is always false. The circle
 * therefore behaves as a closed arc wherever arc routines such as ArcRoute, ArcMath and
 * HiAccuracyCrossTest take it. Equality, hashing and CreateHash all depend only on center and
 * radius.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// ベクトルのサークルクラスです。
    /// </summary>
    public partial class VectorCircle : AbstractVector, ICircle, IVectorData, IArc
    {
        /// <summary>
        /// These fields are public and plain. Writing them directly, or through the explicit
        /// ICircle and IArc setters, leaves _must_recalc unchanged. Only Move and the Shared*
        /// setters mark the cached area as stale.
        /// </summary>
        public long CenterX;
        public long CenterY;
        public long Radius;

        /// <summary>
        /// 重心座標とRから位置関係情報を再計算します。
        /// </summary>
        protected override void _recalc_area()
        {
            // The diameter comes from a left shift, so a radius of 2^62 or more overflows.
            // Example: center (10,20) with R=5 gives d=10 and a square whose corner is (5,15) and
            // whose side is 10.
            var d = Radius << 1;
            _area = new RectangleLClass(CenterX - Radius, CenterY - Radius, d, d);
            // Clears the stale flag that Move and the Shared* setters raise.
            _must_recalc = false;
        }

        /// <summary>
        /// 座標データをDataクラスへ変換します。
        /// </summary>
        /// <returns></returns>
        public override AbstractData ToData(long thickness, int layer, string layerType) =>
            new Circle(CenterX, CenterY, Radius, LineType.Solid, thickness, layer, layerType);

        /// <summary>
        /// サークルから円弧に変換する場合はArcRouteのみ対応しています
        /// </summary>
        /// <returns></returns>
        public override AbstractData ToSignalData(string netName, long thickness, int layer) =>
            new ArcRoute(netName, CenterX, CenterY, Radius, StartPointX, StartPointY, EndPointX, EndPointY, thickness,
                IsClockwise, layer);

        /// <summary>
        /// ハッシュコードを取得します。
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // unchecked lets the repeated multiply by 397 wrap around instead of throwing.
            unchecked
            {
                var hashCode = 0;
                // Each long is folded in as its high 32 bits and then its low 32 bits. For
                // example, 0x1_0000_0002 contributes 1 and then 2. Hashing the same three fields
                // that Equals compares keeps the two consistent.
                hashCode = (hashCode * 397) ^ (int) (0xFFFFFFFF & (CenterX >> 32));
                hashCode = (hashCode * 397) ^ (int) (0xFFFFFFFF & CenterX);
                hashCode = (hashCode * 397) ^ (int) (0xFFFFFFFF & (CenterY >> 32));
                hashCode = (hashCode * 397) ^ (int) (0xFFFFFFFF & CenterY);
                hashCode = (hashCode * 397) ^ (int) (0xFFFFFFFF & (Radius >> 32));
                hashCode = (hashCode * 397) ^ (int) (0xFFFFFFFF & Radius);
                return hashCode;
            }
        }

        /// <summary>
        /// ベクトルが等しいならtrueを返します。
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals(AbstractVector other)
        {
            // Only another VectorCircle can be equal. A VectorArc with the same center and radius
            // returns false.
            switch (other)
            {
                case VectorCircle vectorCircle:
                    return CenterX == vectorCircle.CenterX && CenterY == vectorCircle.CenterY &&
                           Radius == vectorCircle.Radius;
                default:
                    return false;
            }
        }

        /// <summary>
        /// ベクトルが等しいならtrueを返します。
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            // A null or non-VectorCircle argument falls to the default branch and returns false.
            switch (other)
            {
                case VectorCircle vectorCircle:
                    return CenterX == vectorCircle.CenterX && CenterY == vectorCircle.CenterY &&
                           Radius == vectorCircle.Radius;
                default:
                    return false;
            }
        }

        /// <summary>
        /// ベクトルのクローンを返します。
        /// </summary>
        /// <returns></returns>
        public override AbstractVector Clone() => new VectorCircle(CenterX, CenterY, Radius);

        /// <summary>
        /// 文字列表現を返します。
        /// </summary>
        /// <returns></returns>
        public override string ToString() => $@"V-Circ C:{CenterX / 1E+09},{CenterY / 1E+09} R:{Radius / 1E+09}";

        /// <summary>
        /// 移動量を指定してベクトルを移動させます。
        /// </summary>
        /// <param name="moveX"></param>
        /// <param name="moveY"></param>
        public override void Move(long moveX, long moveY)
        {
            CenterX += moveX;
            CenterY += moveY;
            _must_recalc = true;
            // The start and end setters ignore their value. These four lines have no effect, and
            // the points still follow the center through their getters.
            StartPointX += moveX;
            StartPointY += moveY;
            EndPointX += moveX;
            EndPointY += moveY;
        }

        /// <summary>
        /// 重心を取得します。
        /// </summary>
        /// <returns></returns>
        public override PointL CenterPoint() => new PointL(CenterX, CenterY);

        /// <summary>
        /// ハッシュを生成します。
        /// </summary>
        /// <returns></returns>
        public override EntityHash CreateHash()
        {
            // Name and SortKey use the same text, built from the raw long values without scaling.
            var str1 = $@"vectorcircle:pointX={CenterX},pointY={CenterY},radius={Radius}";
            var entityHash = new EntityHash
            {
                Name = str1, SortKey = str1
            };
            return entityHash;
        }

        /// <summary>
        /// 円弧を構成する線分のリストを返します。
        /// </summary>
        /// <returns></returns>
        public DrawingObjectBuilder.LineSegment[] GetLineSegments()
        {
            // Converts the circle through Arc2Segments and takes its Type2 pieces. Each piece is
            // flattened with ToLineSegments, using this circle's center and radius, into one
            // array.
            var arcSegments = DrawingObjectBuilder.Arc2Segments(new PointL(CenterX, CenterY), Radius, 0, 0,
                CircleType.Arc.ToString(), LineType.Solid.ToString(), 0).Type2.ToArray();
            var list = new List<DrawingObjectBuilder.LineSegment>();
            foreach (var arcSegment in arcSegments)
            {
                foreach (var lineSegment in arcSegment.ToLineSegments(SharedPointX, SharedPointY, SharedRadius))
                    list.Add(lineSegment);
            }

            return list.ToArray();
        }

        /// <summary>
        /// 内部で保持している座標を整形して、論理エラーを抑制します。
        /// </summary>
        public override void CorrectPoints()
        {
            // Only the center coordinates go through CorrectError. Radius is left as it is.
            CenterX = CenterX.CorrectError(0);
            CenterY = CenterY.CorrectError(0);
        }

        /// <summary>
        /// 指定した座標がベクトル上にあるならtrueを返します。
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public override bool IsOnLine(PointL p)
        {
            // For a circle, the start and end points coincide, so distameStart - distameEnd is 0.
            // The test then becomes |distance - Radius| <= 10000. Example: R=1,000,000 and a point
            // at distance 1,008,000 differ by 8,000, so the method returns true.
            var distance = GetDistance.PointToPoint(CenterX, CenterY, p.X, p.Y);
            var distameStart = GetDistance.PointToPoint(CenterX, CenterY, StartPointX, StartPointY);
            var distameEnd = GetDistance.PointToPoint(CenterX, CenterY, EndPointX, EndPointY);
            if (System.Math.Abs(distameStart - distameEnd) + 10000 < System.Math.Abs(distance - Radius)) return false;
            return true;
        }

        /// <summary>
        /// 指定した座標のリストのうち、スタート点から一番近い座標を返します。
        /// </summary>
        /// <param name="points"></param>
        /// <returns></returns>
        public override PointL? GetNearStartPoint(List<PointL> points)
        {
            // An empty list gives null, and a single point is returned without any angle work.
            if (points.IsEmpty()) return null;
            var near = points.First();
            if (points.Count <= 1) return near;

            //今のスタート点との距離を求めて
            var startAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(CenterX, CenterY, near.X, near.Y);

            // Angular sweep from angle 0 (the start point side) to the first candidate, in the
            // SharedIsClockwise direction. This becomes the current best.
            var startAngleDistance =
                ArcMath.GetDistanceAngleStartToEnd(0, startAngle, SharedIsClockwise);

            //より円弧の始点から近い座標があればそちらを返します
            foreach (var p in points)
            {
                var pAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(CenterX, CenterY, p.X, p.Y);

                var pDistance = ArcMath.GetDistanceAngleStartToEnd(0, pAngle, SharedIsClockwise);
                // The comparison is strict, so on a tie the earlier point in the list wins. The
                // first element is compared with itself harmlessly. The result is the point
                // reached first when walking from the start.
                if (pDistance < startAngleDistance) (near, startAngleDistance) = (p, pDistance);
            }

            return near;
        }

        /// <summary>
        /// 指定した座標のリストのうち、エンド点から一番近い座標を返します。
        /// </summary>
        /// <param name="points"></param>
        /// <returns></returns>
        public override PointL? GetNearEndPoint(List<PointL> points)
        {
            if (points.IsEmpty()) return null;
            var near = points.First();
            if (points.Count <= 1) return near;

            //今のエンド点との距離を求めて
            var endAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(CenterX, CenterY, near.X, near.Y);

            // Uses the reversed direction (!SharedIsClockwise). The sweep is measured backwards
            // from the end point, which for a circle is the same rightmost point as the start.
            var endAngleDistance =
                ArcMath.GetDistanceAngleStartToEnd(0, endAngle, !SharedIsClockwise);

            foreach (var p in points)
            {
                var pAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(CenterX, CenterY, p.X, p.Y);
                var pDistance =
                    ArcMath.GetDistanceAngleStartToEnd(0, pAngle, !SharedIsClockwise);
                // The comparison is strict, so ties keep the earlier list entry.
                if (pDistance < endAngleDistance) (near, endAngleDistance) = (p, pDistance);
            }

            return near;
        }
    }

    /// <summary>
    /// VectorCircleラッパーです。
    /// </summary>
    public partial class VectorCircle
    {
        /// <summary>
        /// Leaves center and radius at 0 until the fields or setters are assigned.
        /// </summary>
        public VectorCircle()
        {
        }

        public VectorCircle(long x, long y, long r)
        {
            CenterX = x;
            CenterY = y;
            Radius = r;
        }

        public override EnumVectorType VectorType => EnumVectorType.Circle;

        /// <summary>
        /// The Shared* setters mark the cached area stale, unlike writing the fields directly.
        /// </summary>
        public override long SharedPointX
        {
            get => CenterX;
            set
            {
                CenterX = value;
                _must_recalc = true;
            }
        }

        public override long SharedPointY
        {
            get => CenterY;
            set
            {
                CenterY = value;
                _must_recalc = true;
            }
        }

        public override long SharedRadius
        {
            get => Radius;
            set
            {
                Radius = value;
                _must_recalc = true;
            }
        }

        /// <summary>
        /// The start point is derived from center and radius. The setter discards its value, so the
        /// point cannot be moved on its own.
        /// </summary>
        public long StartPointX
        {
            get => CenterX + Radius;
            set { }
        }

        public long StartPointY
        {
            get => CenterY;
            set { }
        }

        /// <summary>
        /// The end equals the start, which makes the arc a closed loop.
        /// </summary>
        public long EndPointX
        {
            get => StartPointX;
            set { }
        }

        public long EndPointY
        {
            get => StartPointY;
            set { }
        }

        /// <summary>
        /// The direction is fixed as counterclockwise (false). Assignments are discarded.
        /// </summary>
        public bool IsClockwise
        {
            get => false;
            set { }
        }

        /// <summary>
        /// Assigning here changes nothing through the empty StartPointX setter. It only forces an
        /// area recalculation.
        /// </summary>
        public override long SharedStartPointX
        {
            get => StartPointX;
            set
            {
                StartPointX = value;
                _must_recalc = true;
            }
        }

        public override long SharedStartPointY
        {
            get => StartPointY;
            set
            {
                StartPointY = value;
                _must_recalc = true;
            }
        }

        public override long SharedEndPointX
        {
            get => EndPointX;
            set
            {
                EndPointX = value;
                _must_recalc = true;
            }
        }

        public override long SharedEndPointY
        {
            get => EndPointY;
            set
            {
                EndPointY = value;
                _must_recalc = true;
            }
        }

        /// <summary>
        /// The point on the circle with the smallest X. Example: center (10,0) with R=3 gives
        /// (7,0).
        /// </summary>
        public override PointL MostLeftPoint => new PointL(CenterX - Radius, CenterY);

        public override bool IsCircle => true;

        #region ICircle

        long ICircle.CenterX
        {
            get => CenterX;
            set => CenterX = value;
        }

        long ICircle.CenterY
        {
            get => CenterY;
            set => CenterY = value;
        }

        long ICircle.Radius
        {
            get => Radius;
            set => Radius = value;
        }

        #endregion ICircle

        #region IArc

        /// <summary>
        /// Exposes the same fields through IArc, so callers treating this as an arc read the real
        /// center and radius.
        /// </summary>
        long IArc.CenterX
        {
            get => CenterX;
            set => CenterX = value;
        }

        long IArc.CenterY
        {
            get => CenterY;
            set => CenterY = value;
        }

        long IArc.Radius
        {
            get => Radius;
            set => Radius = value;
        }

        #endregion IArc
    }


    /// <summary>
    /// 当たり判定系のメソッドです。
    /// </summary>
    public partial class VectorCircle
    {
        /// <summary>
        /// もうひとつのベクトルとの当たり判定を行い、すべての交点リストを返します。
        /// </summary>
        /// <param name="other"></param>
        /// <param name="checkOnLine">端点との交点も返します。</param>
        /// <returns></returns>
        public override List<PointL> GetHit(AbstractVector other, bool checkOnLine)
        {
            // The bounding-area check is a quick reject that runs only when checkOnLine is true. A
            // miss returns null, not an empty list.
            if (checkOnLine && !GetArea().IsHit(other.GetArea())) return null;

            // Dispatch uses VectorType and then an as-cast to the matching class.
            switch (other.VectorType)
            {
                case EnumVectorType.Line:
                    var otherLine = other as VectorLine;
                    // Passes this circle as an arc from its rightmost point back to itself. The
                    // check-on-line mask depends on checkOnLine.
                    if (HiAccuracyCrossTest.LineToArc(otherLine.StartPointX,
                        otherLine.StartPointY, otherLine.EndPointX, otherLine.EndPointY,
                        CenterX, CenterY, Radius, StartPointX, StartPointY, EndPointX, EndPointY,
                        IsClockwise,
                        checkOnLine
                            ? (HiAccuracyCrossTest.CheckOnLineType) 0b1111
                            : (HiAccuracyCrossTest.CheckOnLineType) 0b0110, out var x, out var y))
                    {
                        // Pairs the parallel x and y arrays into points, so x[i] and y[i] form the
                        // i-th intersection.
                        var points = new List<PointL>();
                        for (int i = 0; i < x.Length; i++)
                            points.Add(new PointL(x[i], y[i]));
                        return points;
                    }

                    return null;
                // Circle-to-circle uses the same ArcToArc call as the arc case, with both sides
                // given as closed arcs.
                case EnumVectorType.Circle:
                    var otherCircle = other as VectorCircle;
                    if (HiAccuracyCrossTest.ArcToArc(CenterX, CenterY, Radius, StartPointX, StartPointY,
                        EndPointX, EndPointY, IsClockwise,
                        otherCircle.CenterX, otherCircle.CenterY, otherCircle.Radius, otherCircle.StartPointX,
                        otherCircle.StartPointY, otherCircle.EndPointX, otherCircle.EndPointY,
                        otherCircle.IsClockwise,
                        checkOnLine
                            ? (HiAccuracyCrossTest.CheckOnLineType) 0b1111
                            : (HiAccuracyCrossTest.CheckOnLineType) 0b1001,
                        out var x1, out var y1))
                    {
                        var points = new List<PointL>();
                        for (int i = 0; i < x1.Length; i++)
                            points.Add(new PointL(x1[i], y1[i]));
                        return points;
                    }

                    return null;
                case EnumVectorType.Arc:
                    var otherArc = other as VectorArc;
                    if (HiAccuracyCrossTest.ArcToArc(CenterX, CenterY, Radius, StartPointX, StartPointY,
                        EndPointX, EndPointY, IsClockwise,
                        otherArc.CenterX, otherArc.CenterY, otherArc.Radius, otherArc.StartPointX,
                        otherArc.StartPointY, otherArc.EndPointX, otherArc.EndPointY, otherArc.IsClockwise,
                        checkOnLine
                            ? (HiAccuracyCrossTest.CheckOnLineType) 0b1111
                            : (HiAccuracyCrossTest.CheckOnLineType) 0b1001, out var x0, out var y0))
                    {
                        var points = new List<PointL>();
                        for (int i = 0; i < x0.Length; i++)
                            points.Add(new PointL(x0[i], y0[i]));
                        return points;
                    }

                    return null;
                // Any other vector type reports no intersections (null).
                default:
                    return null;
            }
        }
    }
}
