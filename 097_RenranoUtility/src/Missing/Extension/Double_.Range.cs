namespace Renrano.Utility.Extension
{
    /// <summary>
    /// The double form of Int_.ValidateRange (the allowable-voltage check of 063 tests a voltage against a range).
    /// </summary>
    public static class DoubleRange_
    {
        /// <summary>
        /// True when min &lt;= value &lt;= max.
        /// </summary>
        public static bool ValidateRange(this double value, double min, double max) => min <= value && value <= max;
    }
}
