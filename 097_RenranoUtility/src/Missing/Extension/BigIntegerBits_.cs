using System.Globalization;
using System.Linq;
using System.Numerics;

namespace Renrano.Utility.Extension
{
    /// <summary>
    /// Bit members the filter masks (select and rule-check filters of the dialogs) call on System.Numerics.BigInteger.
    /// </summary>
    public static class BigIntegerBits_
    {
        /// <summary>The number of set bits in the mask's two's-complement bytes (0 only for an empty mask).</summary>
        public static int bitCount(this BigInteger value)
            => value.ToByteArray().Sum(b => { int n = 0; for (int v = b; v != 0; v &= v - 1) n++; return n; });

        /// <summary>The mask as hexadecimal digits (read back with BigInteger.Parse and NumberStyles.HexNumber).</summary>
        public static string ToHexString(this BigInteger value) => value.ToString("x", CultureInfo.InvariantCulture);
    }
}
