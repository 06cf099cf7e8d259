using System.Globalization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>How the points of a line are joined: straight segments, or a curve through them.</summary>
    internal enum LINE_TYPE { line, spline }

    /// <summary>Reads the kind of a line's point joins; any other or missing text means straight segments.</summary>
    internal static class ConvertUtils
    {
        public static LINE_TYPE ToLineTypeCode(string s)
        {
            return s != null && System.Enum.TryParse(s.ToLower(), out LINE_TYPE type) && System.Enum.IsDefined(typeof(LINE_TYPE), type)
                ? type : LINE_TYPE.line;
        }
    }

    /// <summary>Whole numbers written as text; text that is not one reads as 0.</summary>
    internal static class DataConverter
    {
        public static int GetInt(string s) => DefConverter.ToInt32(s);
    }

    internal static class DefConverter
    {
        public static int ToInt32(string s) => int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : 0;
    }

    /// <summary>A whole number read from a token (text that is not one reads as 0).</summary>
    internal struct ParsecInt
    {
        readonly int value;

        ParsecInt(int value) { this.value = value; }

        public static explicit operator ParsecInt(string s) => new ParsecInt(DefConverter.ToInt32(s));

        public override string ToString() => value.ToString(CultureInfo.InvariantCulture);
    }
}

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>The settings of a window's layer display that follow from its window type.</summary>
    internal static class ParameterConverter
    {
        /// <summary>The sub window shows the board from the back (flipped); the main window does not.</summary>
        public static bool ToDisplayFlip(string windowType) =>
            RenranoDataIO._2010c.BinEnumConverter.WindowType(windowType) == RenranoDataIO._2010c.WindowType.sub1;
    }
}
