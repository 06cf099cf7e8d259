namespace Renrano.UI.Dialog
{
    internal static class BigIntegerExtension
    {
        /// <summary>
        /// The low 64 bits of a filter mask bit (the object filter commands take the mask as a 64-bit value).
        /// </summary>
        public static long LongValue(this System.Numerics.BigInteger value)
        {
            return unchecked((long)(ulong)(value & ulong.MaxValue));
        }
    }
}
