using System.Collections.Generic;
using System.Globalization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// Reading the text of a token: the brackets some values are written in, whole numbers, and the kinds of the
    /// format (by the converters of RenranoDataIO._2010c).
    /// </summary>
    public static class ConvertExtension
    {
        /// <summary>The text without the brackets it may be written in.</summary>
        public static string ReplaceBrackets(this string s) => s?.Replace("(", string.Empty).Replace(")", string.Empty).Trim();

        public static string ReplaceDataBrackets(this string s) => s.ReplaceBrackets();

        public static string ReplaceTypeBrackets(this string s) => s.ReplaceBrackets();

        /// <summary>The whole number of a token; 0 when it is none.</summary>
        public static int ToInteger(this string s) => int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : 0;

        public static int ToInt32(this string s) => s.ToInteger();

        public static RenranoDataIO._2010c.MsgLevel ToMsgLevel(this string s) => RenranoDataIO._2010c.BinEnumConverter.MsgLevel(s);

        public static RenranoDataIO._2010c.UnitType ToUnitType(this string s) => RenranoDataIO._2010c.BinEnumConverter.UnitType(s);
    }
}

