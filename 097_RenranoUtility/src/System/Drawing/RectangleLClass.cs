/*
 * Defines a mutable reference-type rectangle with long X, Y, Width and Height fields, implicitly
 * convertible to and from RectangleL and from Rectangle. Right and Bottom are derived as X + Width
 * and Y + Height, and the containment, intersection and union methods work on those edge values
 * without normalizing negative sizes. Equality compares all four fields across both rectangle
 * types, while CompareTo orders by X then Y alone. Inflate delegates to RectangleL through the
 * conversions, and Intersect hands back the shared Empty instance when its inputs don't overlap.
 */
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace System.Drawing
{
    /// <summary>
    /// Fields are public and writable, so any holder of a reference can move or resize the
    /// rectangle; the static helpers always build new instances rather than altering their
    /// arguments.
    /// </summary>
    [Serializable]
    public class RectangleLClass : IComparable<RectangleLClass>, IComparable<RectangleL>
    {
        /// <summary>
        /// A single shared instance with all fields zero. Intersect returns this same object when
        /// there is no overlap, so a caller writing to the fields of that result changes Empty for
        /// every other user.
        /// </summary>
        public static readonly RectangleLClass Empty = new RectangleLClass();

        /// <summary>
        /// X座標
        /// </summary>
        public Int64 X;

        /// <summary>
        /// Y座標
        /// </summary>
        public Int64 Y;

        /// <summary>
        /// Widthプロパティ
        /// </summary>
        public Int64 Width;

        /// <summary>
        /// Heightプロパティ
        /// </summary>
        public Int64 Height;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RectangleLClass() { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="other"></param>
        public RectangleLClass(RectangleL other)
        {
            // Copies the four values, so later changes to this instance are not seen by the
            // RectangleL it was built from.
            X = other.X;
            Y = other.Y;
            Width = other.Width;
            Height = other.Height;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public RectangleLClass(Int64 x, Int64 y, Int64 width, Int64 height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="location"></param>
        /// <param name="size"></param>
        public RectangleLClass(PointL location, SizeL size)
        {
            // Location supplies the top-left corner and size the extent, matching the Location and
            // Size properties below.
            X = location.X;
            Y = location.Y;
            Width = size.Width;
            Height = size.Height;
        }

        /// <summary>
        /// Create Rectangle from Left, Top, Right, Bottom coordinates.
        /// </summary>
        /// <param name="left"></param>
        /// <param name="top"></param>
        /// <param name="right"></param>
        /// <param name="bottom"></param>
        /// <returns></returns>
        public static RectangleLClass FromLTRB(Int64 left, Int64 top, Int64 right, Int64 bottom)
        {
            // Width and height are plain differences, e.g. (10, 20, 30, 50) gives X 10, Y 20,
            // Width 20, Height 30. If right is less than left the width comes out negative and is
            // not swapped.
            return new RectangleLClass(left, top, right - left, bottom - top);
        }

        #region プロパティ

        /// <summary>
        /// 位置
        /// </summary>
        [Browsable(false)]
        public PointL Location => new PointL(X, Y);

        /// <summary>
        /// サイズ
        /// </summary>
        [Browsable(false)]
        public SizeL Size => new SizeL(Width, Height);

        #region "判定"

        /// <summary>
        /// Left
        /// </summary>
        [Browsable(false)]
        public Int64 Left => X;

        /// <summary>
        /// Top
        /// </summary>
        [Browsable(false)]
        public Int64 Top => Y;

        /// <summary>
        /// Right
        /// </summary>
        [Browsable(false)]
        public Int64 Right => X + Width;

        /// <summary>
        /// Bottom
        /// </summary>
        [Browsable(false)]
        public Int64 Bottom => Y + Height;

        /// <summary>
        /// 値がEmpy(0,0,0,0)と同じかどうか
        /// </summary>
        [Browsable(false)]
        public bool IsEmpty => Width <= 0.0 && Height <= 0.0;

        #endregion

        #endregion

        #region "オブジェクトメソッド"

        /// <summary>
        /// =
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override bool Equals(object obj)
        {
            // Accepts either this class or a boxed RectangleL, comparing the same four fields, so
            // a RectangleLClass can equal a RectangleL; any other type, including null, gives
            // false.
            if (obj is RectangleLClass)
            {
                var other = (RectangleLClass)obj;
                return other.X == X && other.Y == Y && other.Width == Width && other.Height == Height;
            }
            else if(obj is RectangleL)
            {
                var other = (RectangleL)obj;
                return other.X == X && other.Y == Y && other.Width == Width && other.Height == Height;
            }
            else
                return false;
        }

        /// <summary>
        /// ==
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool operator ==(RectangleLClass left, RectangleLClass right)
        {
            // Casting one side to object makes this a reference comparison instead of a recursive
            // call to this operator; it also returns true when both sides are null.
            if (left == (object)right) return true;
            // Only one side can be null here, since both being null was caught above, so a null
            // against a non-null rectangle is unequal.
            if (left == (object)null || right == (object)null)
                return false;
            else
                return left.X == right.X && left.Y == right.Y && left.Width == right.Width && left.Height == right.Height;
        }

        /// <summary>
        /// !=
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool operator !=(RectangleLClass left, RectangleLClass right) => !(left == right);

        /// <summary>
        /// ==
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool operator ==(RectangleL left, RectangleLClass right)
        {
            // RectangleL on the left needs no null check; only the class-typed side can be null,
            // and null never equals a RectangleL value.
            if((object)right == null)
                return false;
            else
                return left.X == right.X && left.Y == right.Y && left.Width == right.Width && left.Height == right.Height;
        }

        /// <summary>
        /// !=
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool operator !=(RectangleL left, RectangleLClass right) => !(left == right);

        /// <summary>
        /// ==
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool operator ==(RectangleLClass left, RectangleL right)
        {
            // Mirror of the operator above with the operands swapped, so comparisons give the same
            // answer in either order.
            if((object)left == null)
                return false;
            else
                return left.X == right.X && left.Y == right.Y && left.Width == right.Width && left.Height == right.Height;
        }

        /// <summary>
        /// !=
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool operator !=(RectangleLClass left, RectangleL right) => !(left == right);

        /// <summary>
        /// 座標を含んでいるかどうか
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Contains(Int64 x, Int64 y) => X <= x && Y <= y && x <= X + Width && y <= Y + Height;

        /// <summary>
        /// 座標を含んでいるかどうか
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="margin"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Contains(Int64 x, Int64 y, Int64 margin) => X + margin <= x && Y + margin <= y && x <= X + Width - margin && y <= Y + Height - margin;

        /// <summary>
        /// 端線上の点は含まない
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool ContainsWithoutOnline(Int64 x, Int64 y) => X < x && x < X + Width && Y < y && y < Y + Height;

        /// <summary>
        /// PointLを含んでいるかどうか
        /// </summary>
        /// <param name="pt"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Contains(PointL pt) => Contains(pt.X, pt.Y);

        /// <summary>
        /// 他の長方形を含んでいるかどうか
        /// </summary>
        /// <param name="rect"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Contains(RectangleLClass rect) => X <= rect.X && rect.X + rect.Width <= X + Width && Y <= rect.Y && rect.Y + rect.Height <= Y + Height;

        /// <summary>
        /// 他の長方形を含んでいるかどうか
        /// </summary>
        /// <param name="rect"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Contains(RectangleL rect) => X <= rect.X && rect.X + rect.Width <= X + Width && Y <= rect.Y && rect.Y + rect.Height <= Y + Height;

        /// <summary>
        /// 他の長方形を含んでいるかどうか(端線上は含まない)
        /// </summary>
        /// <param name="rect"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool ContainsWithoutOnline(RectangleLClass rect) => X < rect.X && rect.X + rect.Width < X + Width && Y < rect.Y && rect.Y + rect.Height < Y + Height;

        /// <summary>
        /// 他の長方形を含んでいるかどうか(端線上は含まない)
        /// </summary>
        /// <param name="rect"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool ContainsWithoutOnline(RectangleL rect) => X < rect.X && rect.X + rect.Width < X + Width && Y < rect.Y && rect.Y + rect.Height < Y + Height;

        /// <summary>
        /// 端線上の座標は含まない
        /// </summary>
        /// <param name="pt"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool ContainsWithoutOnline(PointL pt) => ContainsWithoutOnline(pt.X, pt.Y);

        /// <summary>
        /// GethashCode
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override int GetHashCode() => (int)X ^ (((int)Y << 13) | (int)(((UInt32)Y) >> 0x13)) ^ (((int)Width << 0x1a) | (int)(((UInt32)Width) >> 6)) ^ (((int)Height << 7) | (int)(((UInt32)Height) >> 0x19));

        /// <summary>
        /// Inflate
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static RectangleLClass Inflate(RectangleLClass rect, Int64 x, Int64 y)
        {
            // The implicit conversion turns a null rect into a default RectangleL here instead of
            // throwing. Because it builds a new RectangleL, the argument is left unchanged.
            var temp = (RectangleL)rect;
            // The growth itself is done by RectangleL.Inflate on the local copy.
            temp.Inflate(x, y);
            // Converts back through the implicit operator, giving the caller a new instance.
            var result = (RectangleLClass)temp;
            return result;
        }

        /// <summary>
        /// Intersect
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static RectangleLClass Intersect(RectangleLClass a, RectangleLClass b)
        {
            // The overlap's left edge is the larger of the two lefts and its right edge the
            // smaller of the two rights; the same holds for top and bottom below. For a =
            // (0,0,10,10) and b = (5,5,10,10) this gives x1 5, x2 10, y1 5, y2 10.
            var x1 = Math.Max(a.X, b.X);
            var x2 = Math.Min(a.X + a.Width, b.X + b.Width);
            var y1 = Math.Max(a.Y, b.Y);
            var y2 = Math.Min(a.Y + a.Height, b.Y + b.Height);

            // The test is inclusive, so rectangles that only touch produce a zero-size result
            // rather than Empty: a = (0,0,10,10) and b = (10,0,5,5) give (10,0,0,5).
            // IntersectsWith uses strict comparisons and reports false for that same pair.
            if (x2 >= x1
                && y2 >= y1)
            {
                // Continuing the first example, the result is (5,5,5,5).
                return new RectangleLClass(x1, y1, x2 - x1, y2 - y1);
            }
            // No overlap on either axis returns the shared Empty object, not a new one.
            return Empty;
        }

        /// <summary>
        /// Intersect
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static RectangleLClass Intersect(RectangleL a, RectangleLClass b)
        {
            // Same computation as the overload above with a RectangleL first operand; touching
            // edges again give a zero-size rectangle and disjoint ones give the shared Empty.
            var x1 = Math.Max(a.X, b.X);
            var x2 = Math.Min(a.X + a.Width, b.X + b.Width);
            var y1 = Math.Max(a.Y, b.Y);
            var y2 = Math.Min(a.Y + a.Height, b.Y + b.Height);

            if (x2 >= x1
                && y2 >= y1)
            {
                return new RectangleLClass(x1, y1, x2 - x1, y2 - y1);
            }
            return Empty;
        }

        /// <summary>
        /// 交差しているかどうか
        /// </summary>
        /// <param name="rect"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool IntersectsWith(RectangleLClass rect) => (rect.X < X + Width) && (X < rect.X + rect.Width) && (rect.Y < Y + Height) && (Y < rect.Y + rect.Height);

        /// <summary>
        /// 交差しているかどうか
        /// </summary>
        /// <param name="rect"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool IntersectsWith(RectangleL rect) => (rect.X < X + Width) && (X < rect.X + rect.Width) && (rect.Y < Y + Height) && (Y < rect.Y + rect.Height);

        /// <summary>
        /// 合併
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static RectangleLClass Union(RectangleLClass a, RectangleLClass b)
        {
            // Takes the bounding box of both inputs, including any gap between them: a = (0,0,2,2)
            // and b = (5,5,1,1) give (0,0,6,6). Neither input is checked for emptiness, so uniting
            // Empty with (5,5,1,1) also stretches to the origin and gives (0,0,6,6).
            var x1 = Math.Min(a.X, b.X);
            var x2 = Math.Max(a.X + a.Width, b.X + b.Width);
            var y1 = Math.Min(a.Y, b.Y);
            var y2 = Math.Max(a.Y + a.Height, b.Y + b.Height);

            return new RectangleLClass(x1, y1, x2 - x1, y2 - y1);
        }

        /// <summary>
        /// Rectangleからの暗黙のキャスト
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator RectangleLClass(Rectangle r) => new RectangleLClass(r.X, r.Y, r.Width, r.Height);

        /// <summary>
        /// RectangleLからの暗黙のキャスト
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator RectangleLClass(RectangleL r) => new RectangleLClass(r.X, r.Y, r.Width, r.Height);

        /// <summary>
        /// RectangleLClassからの暗黙のキャスト
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator RectangleL(RectangleLClass r)
        {
            // A null reference converts to new RectangleL() instead of throwing, which is what
            // lets Inflate and the RectangleL-based helpers accept null.
            if ((object)r == null) return new RectangleL();
            return new RectangleL(r.X, r.Y, r.Width, r.Height);
        }

        /// <summary>
        /// ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Produces text such as {X=1,Y=2,Width=3,Height=4}, with each number formatted for the
            // current culture.
            return "{X=" + X.ToString(CultureInfo.CurrentCulture) + ",Y=" + Y.ToString(CultureInfo.CurrentCulture) + ",Width=" + Width.ToString(CultureInfo.CurrentCulture) + ",Height=" + Height.ToString(CultureInfo.CurrentCulture) + "}";
        }

        /// <summary>
        /// ソートしたりするときに比較する
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public int CompareTo(RectangleLClass other)
        {
            // This uses the overloaded == above, so a rectangle with the same four values as other
            // returns 0. A null other fails that test and then throws on the field access below.
            if (this == other) return 0;
            // Width and Height are ignored, so rectangles at the same position but of different
            // sizes compare as 0 even though Equals reports them unequal.
            if (X == other.X && Y == other.Y) return 0;
            // Ordering is by X first, then Y, the reverse of PointLClass.CompareTo, which orders
            // by Y first. For example, (1,5) sorts before (2,0).
            if (X < other.X) return -1;
            if (X > other.X) return 1;
            // X is equal here and Y is known to differ, so only less-than or greater-than remains.
            return Y < other.Y ? -1 : 1;
        }

        /// <summary>
        /// ソートしたりするときに比較する
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public int CompareTo(RectangleL other)
        {
            // Same X-then-Y ordering as the class overload. No reference check is needed because a
            // RectangleL value can't be null.
            if (X == other.X && Y == other.Y) return 0;
            if (X < other.X) return -1;
            if (X > other.X) return 1;
            return Y < other.Y ? -1 : 1;
        }
        #endregion
    }
}
