using System.Numerics;

namespace Renrano.Utility.Extension
{
    /// <summary>
    /// Members the filter masks call on System.Numerics.BigInteger.
    /// </summary>
    public static class BigInteger_
    {
        extension(BigInteger)
        {
            /// <summary>
            /// The mask with every bit set: -1 in two's complement, so (MaxValue &amp; bit) != 0
            /// for any bit and MaxValue &amp; ~bit clears only that bit.
            /// </summary>
            public static BigInteger MaxValue => BigInteger.MinusOne;
        }
    }
}
