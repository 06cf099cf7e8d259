/*
 * Represents an axis-aligned rectangle as a pair of corner points, with the lower corner holding
 * the smaller coordinates and the upper corner the larger ones. Emptiness is read only from the x
 * axis (upper.x below lower.x), and the Null box is built from Range.Null on both axes.
 * Constructors that take points start from that empty state and grow through Add, whose empty
 * branch makes the first point both corners. The queries cover half-open containment, strict
 * interior and exterior tests, overlap, clamping and distance, and each is computed axis by axis
 * from the two corners.
 */
using System;
using System.Collections.Generic;

namespace Renrano.OccConverter.Occ.Geom
{
    /// <summary>
    /// 2次元のボックス（矩形）
    /// </summary>
    [Serializable]
    public struct Box2d
    {
        /// <summary>
        /// Together with _upper this corner is the whole state, so every operation reads or writes
        /// only these two points.
        /// </summary>
        private Point2d _lower;
        private Point2d _upper;

        /// <summary>
        /// 空のボックス
        /// </summary>
        public static readonly Box2d Null;

        static Box2d()
        {
            Null = new Box2d(Range.Null, Range.Null);
        }

        /// <summary>
        /// 指定座標軸区間を内部に持つボックスを作成します
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public Box2d(Range x, Range y)
        {
            // Each axis range supplies one coordinate of each corner: x.Lower and y.Lower form the
            // lower corner, x.Upper and y.Upper the upper one.
            this._lower = new Point2d(x.Lower, y.Lower);
            this._upper = new Point2d(x.Upper, y.Upper);
        }

        /// <summary>
        /// 指定点を内部に持つボックスを作成します
        /// </summary>
        /// <param name="p"></param>
        public Box2d(Point2d p)
        {
            // A single point yields a zero-size box. It is not empty, because upper.x equals
            // lower.x, yet Includes(p) is false for it because the upper bound is exclusive.
            this._lower = p;
            this._upper = p;
        }

        /// <summary>
        /// 要素のコレクションを内部に持つボックスを作成します
        /// </summary>
        /// <param name="points"></param>
        public Box2d(IEnumerable<Point2d> points)
            : this(Range.Null, Range.Null)
        {
            // Starting from the empty box chained above, the first point becomes both corners
            // through Add's empty branch and later points widen the bounds. An empty sequence
            // leaves the box in that starting state.
            foreach (var i in points) Add(i);
        }

        /// <summary>
        /// 要素のコレクションを内部に持つボックスを作成します
        /// </summary>
        /// <param name="points"></param>
        public Box2d(params Point2d[] points)
            : this((IEnumerable<Point2d>)points)
        { }

        /// <summary>
        /// 左下隅がoriginにあって、大きさがsizeであるボックスを作成する
        /// </summary>
        /// <param name="origin"></param>
        /// <param name="size"></param>
        public Box2d(Point2d origin, Size2d size)
        {
            // size is added to origin without any sign check; for example, origin (1,2) and size
            // (3,4) give the corners (1,2) and (4,6).
            this._lower = origin;
            this._upper = new Point2d(origin.x + size.x, origin.y + size.y);
        }

        public Box2d(Size2d size)
        {
            this._lower = Point2d.Zero;
            this._upper = new Point2d(size.x, size.y);
        }

        /// <summary>
        /// 座標軸最小の頂点
        /// </summary>
        public Point2d Lower
        {
            get
            {
                return _lower;
            }
        }

        /// <summary>
        /// 座標軸最大の頂点
        /// </summary>
        public Point2d Upper
        {
            get
            {
                return _upper;
            }
        }

        /// <summary>
        /// 内部の中心の点
        /// </summary>
        public Point2d Center
        {
            get
            {
                return Point2d.Interpolate(_lower, _upper);
            }
        }

        /// <summary>
        /// X軸区間とY軸区間の幅のサイズ
        /// </summary>
        public Size2d Size
        {
            get
            {
                // The widths come from X and Y, which return Range.Null when the box is empty.
                return new Size2d(X.Width, Y.Width);
            }
        }

        /// <summary>
        /// 平面積
        /// </summary>
        public double Area
        {
            get
            {
                return X.Width * Y.Width;
            }
        }

        /// <summary>
        /// ボックスが空かどうか。X軸区間が空である場合は空になる。
        /// </summary>
        public bool IsNull
        {
            get
            {
                // Only x is tested, so a box with a valid x range but an inverted y range still
                // counts as non-empty.
                return _upper.x < _lower.x;
            }
        }

        /// <summary>
        /// 指定次元軸区間を返却する
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public Range this[int i]
        {
            get
            {
                // An empty box reports Range.Null for every axis instead of its raw corner values.
                if (IsNull) return Range.Null;
                // i selects the same coordinate from both corners: 0 for x and 1 for y, as X and Y
                // use it.
                return new Range(_lower[i], _upper[i]);
            }
        }

        /// <summary>
        /// X軸区間のプロパティ
        /// </summary>
        public Range X
        {
            get
            {
                return this[0];
            }
        }

        /// <summary>
        /// Y軸区間のプロパティ
        /// </summary>
        public Range Y
        {
            get
            {
                return this[1];
            }
        }

        /// <summary>
        /// ボックスを拡張する。
        /// </summary>
        /// <param name="delta"></param>
        /// <returns></returns>
        public Box2d Expand(double delta)
        {
            // The two shifted corners go through the params point constructor, so the result is
            // their bounding box; for example, corners (0,0) and (2,3) with delta 1 give (-1,-1)
            // and (3,4).
            return new Box2d(Lower - delta * Vector2d.One, Upper + delta * Vector2d.One);
        }

        /// <summary>
        /// ボックスが等しいかどうか
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public static bool operator==(Box2d a,Box2d b)
        {
            return (a._lower == b._lower && a._upper == b._upper);
        }

        /// <summary>
        /// ボックスが等しくないかどうか
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public static bool operator!=(Box2d a,Box2d b)
        {
            return !(a == b);
        }

        /// <summary>
        /// ボックスの和
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public static Box2d operator |(Box2d a,Box2d b)
        {
            // a is a copy, so widening it here leaves the caller's box unchanged. Each axis takes
            // the smaller lower bound and the larger upper bound of the two boxes.
            if (a._lower.x > b._lower.x) a._lower.x = b._lower.x;
            if (a._lower.y > b._lower.y) a._lower.y = b._lower.y;
            if (a._upper.x < b._upper.x) a._upper.x = b._upper.x;
            if (a._upper.y < b._upper.y) a._upper.y = b._upper.y;
            return a;
        }

        /// <summary>
        /// ボックスの積
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public static Box2d operator &(Box2d a, Box2d b)
        {
            // Boxes that only touch along an edge fail Interferes, so (0,0)-(1,1) & (1,0)-(2,1)
            // gives Null rather than a zero-width box.
            if (!a.Interferes(b)) return Null;
            // Otherwise each axis keeps the larger lower bound and the smaller upper bound, which
            // is the overlap of the two boxes.
            if (a._lower.x < b._lower.x) a._lower.x = b._lower.x;
            if (a._lower.y < b._lower.y) a._lower.y = b._lower.y;
            if (a._upper.x > b._upper.x) a._upper.x = b._upper.x;
            if (a._upper.y > b._upper.y) a._upper.y = b._upper.y;
            return a;
        }

        /// <summary>
        /// 指定点がボックス内に含まれるかどうか。下限上にある場合は内部とみなします。
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public bool Includes(Point2d p)
        {
            // The test is half-open on both axes: a point on a lower edge is inside, and one on an
            // upper edge is not, so boxes that share an edge never both include a point on it.
            return _lower.x <= p.x && p.x < _upper.x && _lower.y <= p.y && p.y < _upper.y;
        }

        /// <summary>
        /// 指定ボックスがボックス内に完全に含まれるかどうか。
        /// </summary>
        /// <param name="box"></param>
        /// <returns></returns>
        public bool Includes(Box2d box)
        {
            // Unlike the point test, the bounds here are compared inclusively, so a box includes
            // itself.
            return _lower.x <= box._lower.x && box._upper.x <= _upper.x && _lower.y <= box._lower.y && box._upper.y <= _upper.y;
        }

        /// <summary>
        /// 指定点がボックスの境界を除く内部にあるかどうか。
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public bool Interior(Point2d p)
        {
            // The test is strict on all four sides, so boundary points are neither interior nor
            // exterior.
            return _lower.x < p.x && p.x < _upper.x && _lower.y < p.y && p.y < _upper.y;
        }

        /// <summary>
        /// 指定ボックスがボックスの境界を除く内部にあるかどうか。
        /// </summary>
        /// <param name="box"></param>
        /// <returns></returns>
        public bool Interior(Box2d box)
        {
            return _lower.x < box._lower.x && box._upper.x < _upper.x && _lower.y < box._lower.y && box._upper.y < _upper.y;
        }

        /// <summary>
        /// 指定点がボックスの外部にあるかどうか。境界上は外部とみなしません。
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public bool Exterior(Point2d p)
        {
            // This is true only when some coordinate lies strictly beyond a bound, so a point on
            // an edge gets false both here and from Interior.
            return p.x < _lower.x || _upper.x < p.x || p.y < _lower.y || _upper.y < p.y;
        }

        /// <summary>
        /// 指定ボックスがボックスの外部にあるかどうか。境界が接する場合は外部とみなしません。
        /// </summary>
        /// <param name="box"></param>
        /// <returns></returns>
        public bool Exterior(Box2d box)
        {
            // Boxes that share an edge or a corner are not exterior to each other, yet Interferes
            // also returns false for them.
            return box._upper.x < _lower.x || _upper.x < box._lower.x || box._upper.y < _lower.y || _upper.y < box._lower.y;
        }

        /// <summary>
        /// 指定ボックスがボックスと干渉するかどうか。
        /// </summary>
        /// <param name="box"></param>
        /// <returns></returns>
        public bool Interferes(Box2d box)
        {
            // The strict comparisons require a positive overlap on both axes.
            return _lower.x < box._upper.x && box._lower.x < _upper.x && _lower.y < box._upper.y && box._lower.y < _upper.y;
        }

        /// <summary>
        /// 指定点に最も近いボックス内の点を取得します。
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public Point2d GetNearest(Point2d p)
        {
            // Each coordinate is clamped to its own axis range, which moves an outside point to
            // the nearest edge or corner and leaves an inside point unchanged.
            return new Point2d(X.Clamp(p.x), Y.Clamp(p.y));
        }

        /// <summary>
        /// 指定点から最も遠いボックスの頂点を取得します。
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public Point2d GetFarthest(Point2d p)
        {
            Point2d center = Center;
            // Each axis picks the bound on the side away from the point, and a coordinate equal to
            // the center picks the lower bound; for example, box (0,0)-(4,2) and point (1,3) give
            // (4,0).
            return new Point2d(p.x < center.x ? _upper.x : _lower.x, p.y < center.y ? _upper.y : _lower.y);
        }

        /// <summary>
        /// 指定点とボックスとの距離を取得します。
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public double Distance(Point2d p)
        {
            // The gap on each axis stays zero while the coordinate lies within the bounds, so a
            // point inside or on the box has distance 0.
            Vector2d d = default(Vector2d);
            if (p.x < _lower.x) d.x = _lower.x - p.x;
            else if (_upper.x < p.x) d.x = p.x - _upper.x;
            if (p.y < _lower.y) d.y = _lower.y - p.y;
            else if (_upper.y < p.y) d.y = p.y - _upper.y;
            // For example, box (0,0)-(2,2) and point (5,6) give the gaps (3,4) and a length of 5.
            return d.Length;
        }

        /// <summary>
        /// 指定ボックスとボックスとの距離を取得します。
        /// </summary>
        /// <param name="box"></param>
        /// <returns></returns>
        public double Distance(Box2d box)
        {
            Vector2d d = default(Vector2d);
            // The gap on each axis is measured between facing edges; ranges that overlap or touch
            // on an axis contribute zero there.
            if (box._upper.x < _lower.x) d.x = _lower.x - box._upper.x;
            else if (_upper.x < box._lower.x) d.x = box._lower.x - _upper.x;
            if (box._upper.y < _lower.y) d.y = _lower.y - box._upper.y;
            else if (_upper.y < box._lower.y) d.y = box._lower.y - _upper.y;
            return d.Length;
        }

        /// <summary>
        /// ボックスに指定点を拡張します
        /// </summary>
        /// <param name="p"></param>
        public void Add(Point2d p)
        {
            // An empty box takes the point as both corners, which makes a zero-size box at p.
            if (IsNull)
            {
                _lower = p;
                _upper = p;
                return;
            }
            // On x, lower does not exceed upper once the box is non-empty, so a coordinate can
            // pass at most one bound and else-if is enough.
            if (p.x < _lower.x) _lower.x = p.x;
            else if (p.x > _upper.x) _upper.x = p.x;
            if (p.y < _lower.y) _lower.y = p.y;
            else if (p.y > _upper.y) _upper.y = p.y;
        }

        /// <summary>
        /// ボックスに指定ボックスを拡張します
        /// </summary>
        /// <param name="box"></param>
        public void Add(Box2d box)
        {
            if (IsNull)
            {
                // When this box is empty, the other box's corners are copied as they are, even if
                // that box is itself empty.
                _lower = box.Lower;
                _upper = box.Upper;
                return;
            }
            // Each bound is widened on its own, with the same per-axis min and max as operator |.
            if (box.Lower.x < _lower.x) _lower.x = box.Lower.x;
            if (box.Upper.x > _upper.x) _upper.x = box.Upper.x;
            if (box.Lower.y < _lower.y) _lower.y = box.Lower.y;
            if (box.Upper.y > _upper.y) _upper.y = box.Upper.y;
        }

        /// <summary>
        /// ボックスを指定ベクトルだけ移動します
        /// </summary>
        /// <param name="v"></param>
        public void Move(Vector2d v)
        {
            // Both corners shift by v, so the size and the emptiness of the box do not change.
            _lower += v;
            _upper += v;
        }

        /// <summary>
        /// ボックスの比較
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public override bool Equals(object o)
        {
            if (!(o is Box2d)) return false;
            return this == (Box2d)o;
        }

        /// <summary>
        /// ハッシュ値を返却
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // The corner hashes are summed, so boxes that are equal under == get the same hash.
            return _lower.GetHashCode() + _upper.GetHashCode();
        }
    }
}
