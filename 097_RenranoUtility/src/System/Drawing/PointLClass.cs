using System.ComponentModel;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace System.Drawing
{
    /// <summary>
    /// Reference-type counterpart of PointL with value equality. Equals, the mixed == operators and
    /// the casts treat a PointLClass and a PointL with the same X and Y as equal.
    /// </summary>
    public class PointLClass : IComparable<PointLClass>, IPointL
    {
        /// <summary>
        /// Shared instance at (0,0). Every use refers to this same object.
        /// </summary>
        public static readonly PointLClass Empty = new PointLClass();

        /// <summary>
        /// X座標
        /// </summary>
        [XmlElement(Order = 0)]
        [DataMember(Name = "x", Order = 0)]
        public Int64 X;

        /// <summary>
        /// Y座標
        /// </summary>
        [XmlElement(Order = 1)]
        [DataMember(Name = "y", Order = 1)]
        public Int64 Y;

        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PointLClass() { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public PointLClass(Int64 x, Int64 y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// 値が(0,0)かどうか
        /// </summary>
        [Browsable(false)]
        public bool IsEmpty => X == 0 && Y == 0;

        #region "演算子"

        /// <summary>
        /// +
        /// </summary>
        /// <param name="pt"></param>
        /// <param name="sz"></param>
        /// <returns></returns>
        public static PointLClass operator +(PointLClass pt, Size sz) => Add(pt, sz);

        /// <summary>
        /// -
        /// </summary>
        /// <param name="pt"></param>
        /// <param name="sz"></param>
        /// <returns></returns>
        public static PointLClass operator -(PointLClass pt, Size sz) => Subtract(pt, sz);

        /// <summary>
        /// +
        /// </summary>
        /// <param name="pt"></param>
        /// <param name="sz"></param>
        /// <returns></returns>
        public static PointLClass operator +(PointLClass pt, SizeL sz) => Add(pt, sz);

        /// <summary>
        /// -
        /// </summary>
        /// <param name="pt"></param>
        /// <param name="sz"></param>
        /// <returns></returns>
        public static PointLClass operator -(PointLClass pt, SizeL sz) => Subtract(pt, sz);

        /// <summary>
        /// ==
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public static bool operator ==(PointLClass left, PointLClass right)
        {
            // Casting one side to object makes both checks reference comparisons, so this operator
            // does not call itself. Two nulls, or the same instance, are equal. If only one side
            // is null, they are not equal.
            if (left == (object)right) return true;
            if (left == (object)null || right == (object)null)
                return false;
            else
                return left.X == right.X && left.Y == right.Y;
        }

        /// <summary>
        /// !=
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public static bool operator !=(PointLClass left, PointLClass right) => !(left == right);

        /// <summary>
        /// ==
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public static bool operator ==(PointLClass left, PointL right) => left == (PointLClass)right;

        /// <summary>
        /// !=
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public static bool operator !=(PointLClass left, PointL right) => left != (PointLClass)right;

        /// <summary>
        /// ==
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public static bool operator ==(PointL left, PointLClass right) => (PointLClass)left == right;

        /// <summary>
        /// !=
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public static bool operator !=(PointL left, PointLClass right) => (PointLClass)left != right;

        /// <summary>
        /// Adds sz to pt.
        /// </summary>
        /// <param name="pt"></param>
        /// <param name="sz"></param>
        /// <returns></returns>
        public static PointLClass Add(PointLClass pt, Size sz)
        {
            // Size holds int fields, and they are widened to Int64 before the addition.
            return new PointLClass(pt.X + sz.Width, pt.Y + sz.Height);
        }

        /// <summary>
        /// Subtracts sz from pt.
        /// </summary>
        /// <param name="pt"></param>
        /// <param name="sz"></param>
        /// <returns></returns>
        public static PointLClass Subtract(PointLClass pt, Size sz)
        {
            return new PointLClass(pt.X - sz.Width, pt.Y - sz.Height);
        }

        /// <summary>
        /// Adds sz to pt.
        /// </summary>
        /// <param name="pt"></param>
        /// <param name="sz"></param>
        /// <returns></returns>
        public static PointLClass Add(PointLClass pt, SizeL sz)
        {
            return new PointLClass(pt.X + sz.Width, pt.Y + sz.Height);
        }

        /// <summary>
        /// Subtracts sz from pt.
        /// </summary>
        /// <param name="pt"></param>
        /// <param name="sz"></param>
        /// <returns></returns>
        public static PointLClass Subtract(PointLClass pt, SizeL sz)
        {
            return new PointLClass(pt.X - sz.Width, pt.Y - sz.Height);
        }

        /// <summary>
        /// =
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Also accepts a boxed PointL, to agree with the mixed == operators.
            if (obj is PointLClass)
            {
                var other = (PointLClass)obj;
                return (other.X == X) && (other.Y == Y);
            }
            else if (obj is PointL)
            {
                var other = (PointL)obj;
                return (other.X == X) && (other.Y == Y);
            }
            else
                return false;
        }

        /// <summary>
        /// このインスタンスのHashCodeを計算します
        /// </summary>
        /// <returns>
        /// HashCode</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Only the low 32 bits of each coordinate count: X XOR (Y rotated left by 13
                // bits). Coordinates that differ by a multiple of 2^32 share a hash. Example:
                // (1,0) hashes to 1 and (0,1) hashes to 8192.
                return (int)X ^ (((int)Y << 13) | (int)((uint)Y >> 0x13));
            }
        }

        /// <summary>
        /// ToString
        /// </summary>
        /// <returns>文字列</returns>
        public override string ToString()
        {
            // Formatting follows the current culture, so the text differs between machines.
            return string.Format(CultureInfo.CurrentCulture, "X={0}, Y={1}", X, Y);
        }

        /// <summary>
        /// +
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public static PointLClass operator +(PointLClass left, PointLClass right) => new PointLClass(left.X + right.X, left.Y + right.Y);

        /// <summary>
        /// -
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public static PointLClass operator -(PointLClass left, PointLClass right) => new PointLClass(left.X - right.X, left.Y - right.Y);

        /// <summary>
        /// +
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public static PointLClass operator +(PointLClass left, PointL right) => new PointLClass(left.X + right.X, left.Y + right.Y);

        /// <summary>
        /// -
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public static PointLClass operator -(PointLClass left, PointL right) => new PointLClass(left.X - right.X, left.Y - right.Y);

        /// <summary>
        /// +
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public static PointLClass operator +(PointL left, PointLClass right) => new PointLClass(left.X + right.X, left.Y + right.Y);

        /// <summary>
        /// -
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public static PointLClass operator -(PointL left, PointLClass right) => new PointLClass(left.X - right.X, left.Y - right.Y);

        #endregion
        #region "比較"

        /// <summary>
        /// =
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public bool Equals(Int64 x, Int64 y) => X == x && Y == y;

        /// <summary>
        /// ソート用
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public int CompareTo(PointLClass other)
        {
            // Orders row by row, Y first and then X, so (5,1) sorts before (0,2). A null other
            // throws.
            if (Y < other.Y) return -1;
            if (Y > other.Y) return 1;
            if (X < other.X) return -1;
            if (X > other.X) return 1;
            return 0;
        }

        Int64 IPointL.X
        {
            get => X;
            set
            {
                X = value;
            }
        }

        Int64 IPointL.Y
        {
            get => Y;
            set
            {
                Y = value;
            }
        }
        #endregion
        #region "キャスト"
        /// <summary>
        /// 
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        public static implicit operator PointLClass(PointL r)
        {
            return new PointLClass(r.X, r.Y);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        public static implicit operator PointL(PointLClass r)
        {
            // A null reference becomes a default PointL instead of throwing.
            if (r == null) return new PointL();
            return new PointL(r.X, r.Y);
        }
        #endregion
    }
}
