/*
 * Holds a width and height as 64-bit integers in a value type compared field by field; the default
 * value equals Empty.
 */
using System.ComponentModel;
using System.Globalization;

namespace System.Drawing
{
    /// <summary>
    /// Size with long width and height.
    /// </summary>
    [Serializable]
    public struct SizeL : IEquatable<SizeL>
    {
        /// <summary>
        /// 0 x 0
        /// </summary>
        public static readonly SizeL Empty = new SizeL();

        /// <summary>
        /// 幅
        /// </summary>
        public Int64 Width;

        /// <summary>
        /// 高さ
        /// </summary>
        public Int64 Height;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SizeL(Int64 width, Int64 height)
        {
            Width = width;
            Height = height;
        }

        /// <summary>
        /// 0 x 0 かどうか
        /// </summary>
        [Browsable(false)]
        public bool IsEmpty => Width == 0 && Height == 0;

        public static bool operator ==(SizeL left, SizeL right) => left.Width == right.Width && left.Height == right.Height;

        public static bool operator !=(SizeL left, SizeL right) => !(left == right);

        public bool Equals(SizeL other) => this == other;

        /// <summary>
        /// False for null and for any boxed value that is not a SizeL.
        /// </summary>
        public override bool Equals(object obj) => obj is SizeL && this == (SizeL)obj;

        public override int GetHashCode()
        {
            unchecked
            {
                // Uses only the low 32 bits of each side: Height's are rotated left by 13 bits
                // (the 0x13 shift is 19) and XORed with Width's, so Width 1 and Height 1 give 1 ^
                // 8192 = 8193.
                return (int)Width ^ (((int)Height << 13) | (int)((uint)Height >> 0x13));
            }
        }

        public override string ToString() => "{Width=" + Width.ToString(CultureInfo.CurrentCulture) + ", Height=" + Height.ToString(CultureInfo.CurrentCulture) + "}";
    }
}
