using System.ComponentModel;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace System.Drawing
{
    /// <summary>
    /// Point with long coordinates (PointLClass is its reference-type counterpart). Equality, hash,
    /// ordering (Y first, then X) and text follow PointLClass, so the two agree when mixed.
    /// </summary>
    [Serializable]
    public struct PointL : IPointL, IEquatable<PointL>, IComparable<PointL>
    {
        /// <summary>
        /// (0,0)
        /// </summary>
        public static readonly PointL Empty = new PointL();

        /// <summary>
        /// (0,0), the origin
        /// </summary>
        public static readonly PointL Zero = new PointL();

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

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PointL(Int64 x, Int64 y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// 値が(0,0)かどうか
        /// </summary>
        [Browsable(false)]
        public bool IsEmpty => X == 0 && Y == 0;

        Int64 IPointL.X { get => X; set => X = value; }

        Int64 IPointL.Y { get => Y; set => Y = value; }

        /// <summary>
        /// var (x, y) = point
        /// </summary>
        public void Deconstruct(out Int64 x, out Int64 y)
        {
            x = X;
            y = Y;
        }

        public static PointL operator +(PointL left, PointL right) => new PointL(left.X + right.X, left.Y + right.Y);

        public static PointL operator -(PointL left, PointL right) => new PointL(left.X - right.X, left.Y - right.Y);

        public static bool operator ==(PointL left, PointL right) => left.X == right.X && left.Y == right.Y;

        public static bool operator !=(PointL left, PointL right) => !(left == right);

        /// <summary>
        /// =
        /// </summary>
        public bool Equals(PointL other) => X == other.X && Y == other.Y;

        /// <summary>
        /// =
        /// </summary>
        public bool Equals(Int64 x, Int64 y) => X == x && Y == y;

        /// <summary>
        /// Also accepts a PointLClass, to agree with the mixed == operators of PointLClass.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is PointL)
                return Equals((PointL)obj);
            if (obj is PointLClass other)
                return other.X == X && other.Y == Y;
            return false;
        }

        /// <summary>
        /// Same hash as PointLClass for the same coordinates.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                return (int)X ^ (((int)Y << 13) | (int)((uint)Y >> 0x13));
            }
        }

        /// <summary>
        /// Row by row, Y first and then X, as PointLClass.
        /// </summary>
        public int CompareTo(PointL other)
        {
            if (Y < other.Y) return -1;
            if (Y > other.Y) return 1;
            if (X < other.X) return -1;
            if (X > other.X) return 1;
            return 0;
        }

        /// <summary>
        /// ToString
        /// </summary>
        public override string ToString() => string.Format(CultureInfo.CurrentCulture, "X={0}, Y={1}", X, Y);
    }
}
