using System.Numerics;

namespace Renrano.Utility
{
    /// <summary>
    /// Byte form of the object-type keys that the export settings store: the converters write it
    /// with getBytes and read it back with the BigInteger(byte[]) constructor.
    /// </summary>
    public static class BigIntegerExtensions
    {
        /// <summary>The value as little-endian two's complement bytes (BigInteger.ToByteArray).</summary>
        public static byte[] getBytes(this BigInteger value) => value.ToByteArray();
    }
}
