namespace Renrano.Utility.Converter
{
    /// <summary>
    /// The unit conversions of UnitConverterD called on the value.
    /// </summary>
    public static class UnitConverterD_
    {
        /// <summary>
        /// mm in du, as UnitConverterD.Mm2Du.
        /// </summary>
        public static long Mm2Du(this double mm) => UnitConverterD.Mm2Du(mm);

        /// <summary>
        /// pt in du, as UnitConverterD.Pt2Du.
        /// </summary>
        public static long Pt2Du(this double pt) => UnitConverterD.Pt2Du(pt);

        /// <summary>
        /// inch in du, as UnitConverterD.Inch2Du.
        /// </summary>
        public static long Inch2Du(this double inch) => UnitConverterD.Inch2Du(inch);

        /// <summary>
        /// mm in du rounded, as UnitConverterD.Mm2DuRound.
        /// </summary>
        public static long Mm2DuRound(this double mm) => UnitConverterD.Mm2DuRound(mm);

        /// <summary>
        /// A du value written as a double (6e8) as a long, rounded to the nearest du.
        /// </summary>
        public static long ToInt64(this double value) => (long)System.Math.Round(value);
    }
}
