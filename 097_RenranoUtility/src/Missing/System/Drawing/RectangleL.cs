using System.ComponentModel;
using System.Globalization;

namespace System.Drawing
{
    /// <summary>
    /// Rectangle with long coordinates (RectangleLClass is its reference-type counterpart, and the
    /// two share their rules). Right is X + Width and Bottom is Y + Height. Contains counts points
    /// on those edges as inside. IsEmpty needs both Width and Height to be zero or less.
    /// </summary>
    [Serializable]
    public struct RectangleL : IEquatable<RectangleL>
    {
        /// <summary>
        /// (0,0,0,0)
        /// </summary>
        public static readonly RectangleL Empty = new RectangleL();

        public Int64 X;

        public Int64 Y;

        public Int64 Width;

        public Int64 Height;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RectangleL(Int64 x, Int64 y, Int64 width, Int64 height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RectangleL(PointL location, SizeL size) : this(location.X, location.Y, size.Width, size.Height) { }

        /// <summary>
        /// 左上の座標
        /// </summary>
        [Browsable(false)]
        public PointL Location
        {
            get => new PointL(X, Y);
            set
            {
                X = value.X;
                Y = value.Y;
            }
        }

        /// <summary>
        /// サイズ
        /// </summary>
        [Browsable(false)]
        public SizeL Size
        {
            get => new SizeL(Width, Height);
            set
            {
                Width = value.Width;
                Height = value.Height;
            }
        }

        [Browsable(false)]
        public Int64 Left => X;

        [Browsable(false)]
        public Int64 Top => Y;

        [Browsable(false)]
        public Int64 Right => X + Width;

        [Browsable(false)]
        public Int64 Bottom => Y + Height;

        /// <summary>
        /// Width and Height both zero or less, as RectangleLClass.IsEmpty.
        /// </summary>
        [Browsable(false)]
        public bool IsEmpty => Width <= 0 && Height <= 0;

        public static bool operator ==(RectangleL left, RectangleL right) => left.X == right.X && left.Y == right.Y && left.Width == right.Width && left.Height == right.Height;

        public static bool operator !=(RectangleL left, RectangleL right) => !(left == right);

        /// <summary>
        /// 座標を含んでいるかどうか(端線上を含む)
        /// </summary>
        public bool Contains(Int64 x, Int64 y) => X <= x && Y <= y && x <= X + Width && y <= Y + Height;

        /// <summary>
        /// PointLを含んでいるかどうか(端線上を含む)
        /// </summary>
        public bool Contains(PointL pt) => Contains(pt.X, pt.Y);

        /// <summary>
        /// 他の長方形を含んでいるかどうか
        /// </summary>
        public bool Contains(RectangleL rect) => X <= rect.X && rect.X + rect.Width <= X + Width && Y <= rect.Y && rect.Y + rect.Height <= Y + Height;

        /// <summary>
        /// 他の長方形を含んでいるかどうか
        /// </summary>
        public bool Contains(RectangleLClass rect) => X <= rect.X && rect.X + rect.Width <= X + Width && Y <= rect.Y && rect.Y + rect.Height <= Y + Height;

        /// <summary>
        /// Grows the rectangle by x on the left and right and by y on the top and bottom; negative
        /// values shrink it.
        /// </summary>
        public void Inflate(Int64 width, Int64 height)
        {
            X -= width;
            Y -= height;
            Width += width * 2;
            Height += height * 2;
        }

        /// <summary>
        /// 交差しているかどうか(接しているだけの場合は含まない)
        /// </summary>
        public bool IntersectsWith(RectangleL rect) => (rect.X < X + Width) && (X < rect.X + rect.Width) && (rect.Y < Y + Height) && (Y < rect.Y + rect.Height);

        /// <summary>
        /// Moves the rectangle by x, y.
        /// </summary>
        public void Offset(Int64 x, Int64 y)
        {
            X += x;
            Y += y;
        }

        public bool Equals(RectangleL other) => this == other;

        /// <summary>
        /// Also accepts a RectangleLClass, to agree with the mixed == operators of RectangleLClass.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is RectangleL)
                return this == (RectangleL)obj;
            if (obj is RectangleLClass other)
                return other.X == X && other.Y == Y && other.Width == Width && other.Height == Height;
            return false;
        }

        /// <summary>
        /// Same hash as RectangleLClass for the same values.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                return (int)X ^ (((int)Y << 13) | (int)(((UInt32)Y) >> 0x13)) ^ (((int)Width << 0x1a) | (int)(((UInt32)Width) >> 6)) ^ (((int)Height << 7) | (int)(((UInt32)Height) >> 0x19));
            }
        }

        public override string ToString() => "{X=" + X.ToString(CultureInfo.CurrentCulture) + ",Y=" + Y.ToString(CultureInfo.CurrentCulture) + ",Width=" + Width.ToString(CultureInfo.CurrentCulture) + ",Height=" + Height.ToString(CultureInfo.CurrentCulture) + "}";
    }
}
