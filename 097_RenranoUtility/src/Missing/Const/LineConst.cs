namespace Renrano.Utility.Const
{
    /// <summary>
    /// Fixed texts of line-based file formats.
    /// </summary>
    public static class LineConst
    {
        /// <summary>
        /// The IDF texts that the main frame's IDF import and export (061) read and write.
        /// </summary>
        public static class Text
        {
            /// <summary>The unit names of an IDF header: millimetres, and thou (mil).</summary>
            public const string IDF_UNIT_MM = "MM";
            public const string IDF_UNIT_THOU = "THOU";

            /// <summary>The mil unit of a record, which an IDF file names THOU.</summary>
            public const string MIL = IDF_UNIT_THOU;

            /// <summary>The separator joining a part name and a part number into one lookup key (tabs split IDF fields, so no name holds one).</summary>
            public const string MOJI_NAMBER_SPLITER = "\t";

            /// <summary>The section of an IDF library file that holds a mechanical part, and what follows it in the
            /// section table's key (the section is listed under its own keyword).</summary>
            public const string MechanicalSection = ".MECHANICAL";
            public const string MECH_KEYWORD_END = "";
        }
    }
}
