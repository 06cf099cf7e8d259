namespace Renrano.Type
{
    /// <summary>
    /// Packs the formatted value into a bit array held in a 64-bit unsigned integer.
    /// </summary>
    public interface IBitFormattable
    {
        /// <summary>
        /// 整形値をビット配列化
        /// </summary>
        /// <returns></returns>
        ulong ToBit();
    }
}
