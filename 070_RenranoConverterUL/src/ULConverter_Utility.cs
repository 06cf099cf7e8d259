/*
 * Translates between UL design data and the Renrano model. UL lengths, angles, text sizes and
 * alignment names become internal DU values and Align, and Renrano layers, pads, text styles,
 * alignments and DU values become UL names and numbers again. Lengths pass through UL2FeelingValue
 * before unit scaling. Negative-logic pin names are split at separators by one method, and another
 * method rewrites each block, while a separate routine unescapes pin names and moves tilde marks.
 * The public methods are all static, and the only shared state is the layer table that Layer2UL
 * builds on its first call and then keeps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Renrano.Utility.Converter;
using Renrano.Type;

namespace Renrano.Converter.UL
{
    public class ULConverter_Utility
    {
        /// <summary>
        /// Pairs a layer number with a layer-type name and serves as the dictionary key in
        /// Layer2UL. Inside this class the name hides System.Collections.Generic.KeyValuePair. Two
        /// instances are equal only when both the integer and the string match exactly (ordinal,
        /// case-sensitive), so a freshly built lookup key finds the entry added earlier.
        /// </summary>
        private class KeyValuePair
        {
            private readonly int _key;
            private readonly string _value;

            public KeyValuePair(int key, string value)
            {
                _key = key;
                _value = value;
            }

            public override int GetHashCode()
            {
                // XOR of both parts' hashes, so pairs that Equals treats as equal always hash the
                // same.
                return _key.GetHashCode() ^ _value.GetHashCode();
            }

            public override bool Equals(object obj)
            {
                // Any object that is not this pair type, including null, fails the as-cast and
                // compares unequal.
                var tmp = obj as KeyValuePair;

                if (tmp == null) return false;
                if (tmp._key != _key) return false;
                if (tmp._value != _value) return false;

                return true;
            }

            public override string ToString()
            {
                // Joins key and value with a fixed literal separator for display only; equality
                // and hashing do not use it.
                return string.Format("{0}driud{1}", _key, _value);
            }
        }

        /// <summary>
        /// Backing store for Ul2Renrano_AttrDictionary; stays null until the first Layer2UL call
        /// fills it, after which the same table is reused for every lookup.
        /// </summary>
        private static Dictionary<KeyValuePair, string> _Ul2Renrano_AttrDictionary;

        /// <summary>
        /// Null or empty input is returned unchanged. Five numeric character references are
        /// replaced by hand first, then the text is HTML-decoded twice, so doubly escaped input
        /// such as &amp;amp;lt; ends as &lt;: the first pass yields &amp;lt;, the second &lt;.
        /// </summary>
        public static string CorrectingDecode(string str)
        {
            if (string.IsNullOrEmpty(str))
                return str;

            return HttpUtility.HtmlDecode(
                HttpUtility.HtmlDecode(
                str.Replace(
                    "&#039;", @"'")
                .Replace(
                    "&#37;", @"%")
                .Replace(
                    "&#40;", @"(")
                .Replace(
                    "&#41;", @")")
                .Replace(@"&#47;", @"/")));
        }

        /// <summary>
        /// Converts a UL coordinate or length to DU: the value is first snapped by UL2FeelingValue,
        /// then scaled by the drawing unit. MilHalf treats the number as half-mils, so 10 becomes 5
        /// mil before conversion. Any other unit throws.
        /// </summary>
        public static long UL2DU(ULConverter.ULUnits units, double p)
        {
            double feelingvalue = UL2FeelingValue(p);

            switch (units)
            {
                case ULConverter.ULUnits.Mm: return UnitConverterD.Mm2Du(feelingvalue);
                case ULConverter.ULUnits.Mil: return UnitConverterD.Mil2Du(feelingvalue);
                case ULConverter.ULUnits.Inch: return UnitConverterD.Inch2Du(feelingvalue);
                case ULConverter.ULUnits.MilHalf: return UnitConverterD.Mil2Du(feelingvalue / 2);
                default:
                    throw new Exception("Not support unit");
            }
        }

        /// <summary>
        /// Degrees to DU directly, without the UL2FeelingValue snapping that lengths get.
        /// </summary>
        public static long UL2DU_angle(double p)
        {
            return UnitConverterD.Degree2Du(p);
        }

        /// <summary>
        /// Text size given in points to DU, again without snapping.
        /// </summary>
        public static long UL2DU_textsize(double p)
        {
            return UnitConverterD.Pt2Du(p);
        }

        /// <summary>
        /// Maps a UL alignment name to Align by exact, case-sensitive match on the nine names;
        /// anything else, null included, falls to default and throws. Align2UL performs the reverse
        /// mapping.
        /// </summary>
        public static Align UL2Align(string p)
        {
            Align ans = default(Align);

            switch (p)
            {
                case "LeftCenter":
                    ans = Align.LeftCenter;
                    break;

                case "LeftTop":
                    ans = Align.LeftTop;
                    break;

                case "LeftBottom":
                    ans = Align.LeftBottom;
                    break;

                case "MiddleCenter":
                    ans = Align.MiddleCenter;
                    break;

                case "MiddleTop":
                    ans = Align.MiddleTop;
                    break;

                case "MiddleBottom":
                    ans = Align.MiddleBottom;
                    break;

                case "RightCenter":
                    ans = Align.RightCenter;
                    break;

                case "RightTop":
                    ans = Align.RightTop;
                    break;

                case "RightBottom":
                    ans = Align.RightBottom;
                    break;

                default:
                    throw new Exception("未対応の数値パターン");
            }
            return ans;
        }

        // 丸めを行う
        public static long RoundDown(long value, int significant_digits)
        {
            // Passes 9 minus the requested digit count to the Truncate extension, so 3 significant
            // digits become an argument of 6.
            return value.Truncate(9 - significant_digits);
        }

        /// <summary>
        /// UL上の値から、人がぱっと見たときに違和感を感じなさそうな値を取得する。
        /// </summary>
        /// <param Name="ulvalue"></param>
        /// <returns></returns>
        public static double UL2FeelingValue(double ulvalue)
        {
            // Rounds to 11 and to 3 decimals. A value with at most three decimals is returned as
            // is. If the two roundings agree, the extra digits count as float noise and the
            // 3-decimal value wins, e.g. 2.5000000000002 gives r1 = r2 = 2.5. Otherwise the input
            // is kept: 0.12345 has r1 = 0.12345 but r2 = 0.123.
            double r1 = Math.Round(ulvalue, 11, MidpointRounding.AwayFromZero);
            double r2 = Math.Round(ulvalue, 3, MidpointRounding.AwayFromZero);

            if (ulvalue == r2)
                return ulvalue;

            if (r2 == r1)
                return r2;

            return ulvalue;
        }

        /// <summary>
        /// Splits the pin name into blocks, rewrites each block on its own, and concatenates the
        /// results in order with nothing between them. For (X) the split yields the single block
        /// [X], which comes back unchanged, so the result is [X].
        /// </summary>
        public static string MakeNegativeLogicFormatString(string pinname)
        {
            var sb = new StringBuilder();
            var blocks = MakeNegativeLogicFormatString_split_blocks(pinname);
            foreach (var block in blocks)
            {
                var tmp = MakeNegativeLogicFormatString_inblock(block);
                sb.Append(tmp);
            }
            return sb.ToString();
        }

        /// <summary>
        /// ソース文字列を、ULでは Negative_Logic として表示される部分で分割した配列を返します。
        /// （先頭と末尾には \0 が入ります）
        /// </summary>
        /// <param Name="src"></param>
        /// <returns></returns>
        public static string[] MakeNegativeLogicFormatString_split_blocks(string src)
        {
            var tmp_string = new StringBuilder();
            // Leading \0 sentinel; the scan loop below starts at index 1 to skip it.
            tmp_string.Append('\0');

            foreach (var item in src)
            {
                // Each separator ( ) / = [ ] is isolated between \0 markers so it begins a block
                // of its own; every other character is copied as is.
                switch (item)
                {
                    case '(':
                        tmp_string.Append('\0');
                        tmp_string.Append(item);
                        tmp_string.Append('\0');
                        break;

                    case ')':
                        tmp_string.Append('\0');
                        tmp_string.Append(item);
                        tmp_string.Append('\0');
                        break;

                    case '/':
                        tmp_string.Append('\0');
                        tmp_string.Append(item);
                        tmp_string.Append('\0');
                        break;

                    case '=':
                        tmp_string.Append('\0');
                        tmp_string.Append(item);
                        tmp_string.Append('\0');
                        break;

                    case '[':
                        tmp_string.Append('\0');
                        tmp_string.Append(item);
                        tmp_string.Append('\0');
                        break;

                    case ']':
                        tmp_string.Append('\0');
                        tmp_string.Append(item);
                        tmp_string.Append('\0');
                        break;

                    default:
                        tmp_string.Append(item);
                        break;
                }
            }

            // Trailing sentinel so the last block is terminated like the others.
            tmp_string.Append('\0');

            // 連続で入ってしまっている場合は一つに戻す
            tmp_string = tmp_string.Replace("\0\0", "\0");

            // Re-attaches separators to their neighbours: an opening ( becomes [ and a closing )
            // becomes ], / joins the block after it, = the block before it, and [ and ] merge with
            // the text inside, so \0(\0X\0)\0 collapses to \0[X]\0. For A/B the text \0A\0/\0B\0
            // becomes \0A\0/B\0, giving blocks A and /B.
            tmp_string = tmp_string.Replace("\0(", "\0[");
            tmp_string = tmp_string.Replace(")\0", "]\0");
            tmp_string = tmp_string.Replace("/\0", "/");
            tmp_string = tmp_string.Replace("\0=", "=");
            tmp_string = tmp_string.Replace("[\0", "[");
            tmp_string = tmp_string.Replace("\0]", "]");

            // A ~ directly before a block break is moved past the break, together with the
            // separator before it, so ~-\0 becomes \0-~ and the mark starts the next block instead
            // of ending the current one.
            tmp_string = tmp_string.Replace("~-\0", "\0-~");
            tmp_string = tmp_string.Replace("~/\0", "\0/~");
            tmp_string = tmp_string.Replace("~=\0", "\0=~");
            tmp_string = tmp_string.Replace("~[\0", "\0[~");

            // 連続で入ってしまっている場合は一つに戻す
            tmp_string = tmp_string.Replace("\0\0", "\0");
            // Done twice because StringBuilder.Replace does not rescan its own output: a run of
            // three \0 becomes \0\0 after one pass and needs another.
            tmp_string = tmp_string.Replace("\0\0", "\0");

            var tmp_list = new List<string>();
            var tmp_buffer = new StringBuilder();
            // Starts at 1 to skip the leading \0 sentinel, and stops before the last character when
            // it is the trailing \0 sentinel. An empty block between two separators is still added as "".
            for (int i = 1; i < tmp_string.Length - (tmp_string[tmp_string.Length - 1] == '\0' ? 1 : 0); i++)
            {
                var c = tmp_string[i];
                if (c == '\0')
                {
                    tmp_list.Add(tmp_buffer.ToString());
                    tmp_buffer.Clear();
                }
                else
                {
                    tmp_buffer.Append(c);
                }
            }
            // Picks up text after the last marker, which remains when a replacement above removed
            // the trailing \0: A/ becomes \0A\0/, so the loop ends with / still buffered and the
            // result is A and /. Empty input leaves only \0 and returns an empty array.
            if (0 < tmp_buffer.Length)
            {
                tmp_list.Add(tmp_buffer.ToString());
            }

            return tmp_list.ToArray();
        }

        /// <summary>
        /// Marks a block as negative logic, wrapped in square brackets, when it contains ~ or
        /// starts or ends with a doubled slash. All ~ are removed, and a doubled slash loses one
        /// slash. Unmarked blocks are only trimmed. Examples: ~RST gives [RST], //CS gives [/CS], A
        /// gives A.
        /// </summary>
        public static string MakeNegativeLogicFormatString_inblock(string src)
        {
            var blue = false;

            if (src.Contains("~"))
            {
                blue = true;
                src = src.Replace("~", "");
            }

            // となりで ~ がついていた場合の対処
            // これないと、/~SDO1/ だけ中身がスキャンできない
            if (src.StartsWith("/~"))
            {
                blue = true;
                src = src.Replace("/~", "");
            }

            if (src.StartsWith("//"))
            {
                blue = true;
                src = src.Substring(1);
            }

            if (src.EndsWith("//"))
            {
                blue = true;
                src = src.Substring(0, src.Length - 1);
            }

            if (src.EndsWith("/~"))
            {
                src = src.Substring(0, src.Length - 1);
            }

            if (blue)
            {
                return $"[{src.Trim()}]";
            }

            return src.Trim();

        }

        /// <summary>
        /// Unescapes backslash sequences first (\// to /, and \[, \], \! to the bare character). It
        /// then rewrites ~/~x and ~-~x so the tildes enclose the character after the separator,
        /// e.g. ~/~AB becomes /~A~B.
        /// </summary>
        public static string CosmeMistakePinName(string pin_name)
        {
            var tmp_string = new StringBuilder(pin_name);
            tmp_string = tmp_string.Replace("\\//", "/");
            tmp_string = tmp_string.Replace("\\[", "[");
            tmp_string = tmp_string.Replace("\\]", "]");
            tmp_string = tmp_string.Replace("\\!", "!");

            tmp_string = tmp_string.Replace("\\]", "]");
            tmp_string = tmp_string.Replace("\\[", "[");
            tmp_string = tmp_string.Replace("\\!", "!");

            // Set once a ~ is passed and cleared at any separator ( ) [ ] / =. While set, the
            // rewrites below are skipped, so only the first ~ after a separator or at the start
            // can trigger one.
            var fin_blocker = false;
            // Stops three short of the end so the i+3 lookahead stays in range; names shorter than
            // four characters skip the loop entirely.
            for (int i = 0; i < tmp_string.Length - 3; i++)
            {
                var c = tmp_string[i];
                switch (c)
                {
                    case '(':
                        fin_blocker = false;
                        break;

                    case ')':
                        fin_blocker = false;
                        break;

                    case '[':
                        fin_blocker = false;
                        break;

                    case ']':
                        fin_blocker = false;
                        break;

                    case '/':
                        fin_blocker = false;
                        break;

                    case '=':
                        fin_blocker = false;
                        break;
                }

                if (!fin_blocker)
                {
                    // For ~/~AB at i = 0 the four characters become /~A~. The continue skips
                    // setting fin_blocker, and c still holds the character read before the swap.
                    if (tmp_string[i] == '~' && tmp_string[i + 1] == '/' && tmp_string[i + 2] == '~')
                    {
                        tmp_string[i] = '/';
                        tmp_string[i + 1] = '~';
                        tmp_string[i + 2] = tmp_string[i + 3];
                        tmp_string[i + 3] = '~';
                        continue;
                    }

                    if (tmp_string[i] == '~' && tmp_string[i + 1] == '-' && tmp_string[i + 2] == '~')
                    {
                        tmp_string[i] = '-';
                        tmp_string[i + 1] = '~';
                        tmp_string[i + 2] = tmp_string[i + 3];
                        tmp_string[i + 3] = '~';
                        continue;
                    }
                }

                if (c == '~')
                    fin_blocker = true;
            }

            return tmp_string.ToString();
        }

        /// <summary>
        /// Exact, case-sensitive membership test against a fixed list of symbol names; a new array
        /// is built on every call.
        /// </summary>
        public static bool IsIgnoreSymbol(string symbol_name)
        {
            return new[] { "AUGDU_ASSIGNPIN",
                "AUGDU_PIN_NAME",
                "DEVICE_VALUE",
                "DEVICENAME",
                "HIERE_DES",
                "HIERE_DES_USER",
                "INSTANCENAME",
                "SYMBOL_TYPE",
                "VALUE",
                "WIRE_ONLY",
                "TEST_POINT"
                }
            .Contains(symbol_name);
        }

        /// <summary>
        /// True for any of the four listed names, polar and non-polar alike; exact, case-sensitive
        /// match.
        /// </summary>
        public static bool IsNonPolarSymbol(string symbol_name)
        {
            return new[] { "AUGDU_NON_POLAR",
                "AUGDU_POLAR",
                "USER_NON_POLAR",
                "USER_POLAR"}.Contains(symbol_name);
        }

        /// <summary>
        /// Exact, case-sensitive check against a fixed attribute-name list. Every non-null result
        /// of GetCorrectedAttributeName appears in this list, so a corrected name passes this
        /// check.
        /// </summary>
        public static bool IsIgnoreAttribute(string attr_name)
        {
            return new[] { "Author",
                "Copyright",
                "CreateDate",
                "CreateTool",
                "DESIGN_NOTE",
                "DESIGN_REVISION",
                "DESIGN_SOURCE",
                "Library_Revision",
                "pid_g1",
                "pid_g2",
                "pid_g3",
                "pid_g4",
                "pid_g5",
                "pid_mountcost",
                "pid_mounttype",
                "pid_name",
                "pid_package",
                "pid_partnumber",
                "pid_price",
                "User_Field2",
                "User_Field3"}.Contains(attr_name);
        }

        /// <summary>
        /// Maps a variant attribute name to a canonical one, or returns null when nothing matches.
        /// It dispatches first on length and then on a single character, usually index 1, before
        /// the exact comparison, so a name is found only when its length bucket and that character
        /// both lead to its entry. For example, Part has length 4 and 'a' at index 1 and returns
        /// pid_partnumber.
        /// </summary>
        public static string GetCorrectedAttributeName(string attr_name)
        {
            switch (attr_name.Length)
            {
                case 4:
                    switch (attr_name[1])
                    {
                        case 'a':
                            if (attr_name == "Part") return "pid_partnumber";
                            if (attr_name == "Date") return "CreateDate";
                            break;
                        case 'o':
                            if (attr_name == "Date") return "CreateDate";
                            break;
                    }
                    break;

                case 5:
                    switch (attr_name[1])
                    {
                        case 'a':
                            if (attr_name == "Tool") return "CreateTool";
                            break;
                        case 'i':
                            if (attr_name == "Field") return "User_Field3";
                            break;
                        case 'I':
                            if (attr_name == "Field") return "User_Field3";
                            break;
                    }
                    break;

                case 6:
                    switch (attr_name[1])
                    {
                        case 'E':
                            if (attr_name == "NOTE") return "DESIGN_NOTE";
                            break;
                        case 'a':
                            if (attr_name == "Package") return "pid_package";
                            break;
                        case 'e':
                            if (attr_name == "Name") return "pid_name";
                            break;
                    }
                    break;

                case 8:
                    if (attr_name == "DESIGNER") return "DESIGN_REVISION";
                    break;

                case 9:
                    switch (attr_name[1])
                    {
                        case 'a':
                            if (attr_name == "Library_") return "Library_Revision";
                            break;
                        case 'A':
                            if (attr_name == "SOURCE") return "DESIGN_SOURCE";
                            break;
                    }
                    break;

                case 10:
                    switch (attr_name[1])
                    {
                        case 'A':
                            if (attr_name == "Copyright_") return "Author";
                            break;
                        case 'a':
                            if (attr_name == "pid_price_g") return "pid_g1";
                            break;
                    }
                    break;

                case 11:
                    switch (attr_name[1])
                    {
                        case 'E':
                            if (attr_name == "REVISION_") return "DESIGN_REVISION";
                            break;
                        case 'e':
                            if (attr_name == "pid_price_") return "pid_g2";
                            break;
                    }
                    break;

                case 12:
                    if (attr_name == "User_Field_2") return "User_Field2";
                    break;

                case 13:
                    switch (attr_name[9])
                    {
                        case ' ':
                            if (attr_name == "pid_price_ g3") return "pid_g3";
                            break;
                        case 'L':
                            if (attr_name == "pid_price_Lg1") return "pid_g1";
                            break;
                    }
                    break;

                case 14:
                    switch (attr_name[1])
                    {
                        case 'O':
                            if (attr_name == "NOTlCE_KEEP_OUT") return "DESIGN_NOTE";
                            break;
                        case 'a':
                            if (attr_name == "pid_price_Lg2") return "pid_g2";
                            break;
                    }
                    break;

                case 15:
                    if (attr_name == "pid_price_L g3") return "pid_g3";
                    break;

                case 17:
                    switch (attr_name[1])
                    {
                        case 'A':
                            if (attr_name == "AUGDU_USER_FIELD") return "User_Field2";
                            break;
                        case 'U':
                            if (attr_name == "AUGDU_USER_FIELD") return "User_Field2";
                            break;
                    }
                    break;

                case 19:
                    switch (attr_name[0])
                    {
                        case 'A':
                            if (attr_name == "AUGDU_USER_FIELD_2") return "User_Field2";
                            break;
                        case 'D':
                            if (attr_name == "DATE_LAST_REVISION") return "CreateDate";
                            break;
                    }
                    break;

                case 20:
                    if (attr_name == "CREATED_DATECREATED") return "pid_partnumber";
                    break;

                case 24:
                    switch (attr_name[1])
                    {
                        case 'A':
                            if (attr_name == "AUGDU_LIBRARY_REVISION") return "Library_Revision";
                            break;
                        case 'a':
                            if (attr_name == "Library_Revision_Out") return "Library_Revision";
                            break;
                    }
                    break;
            }

            return null;
        }

        /// <summary>
        /// Reads the text as a bijective base-26 number where each character counts as its code
        /// minus 64, so A = 1 through Z = 26: AA gives 1*26+1 = 27 and AB gives 28. Aggregate
        /// without a seed throws on an empty string.
        /// </summary>
        public static int TextToNumber(string text)
        {
            return text.Select(i => ((int)i - 65 + 1)).Aggregate((a, b) => a * 26 + b);
        }

        /// <summary>
        /// DU to mil, then passed through the CorrectError extension; this is the mil direction of
        /// UL2DU in reverse.
        /// </summary>
        public static double Du2UL(long val)
        {
            return UnitConverterD.Du2Mil(val).CorrectError();
        }

        /// <summary>
        /// DU to degrees, the reverse of UL2DU_angle, also passed through CorrectError.
        /// </summary>
        public static double Angle2UL(long val)
        {
            return UnitConverterD.Du2Degree(val).CorrectError();
        }

        /// <summary>
        /// Reverse of UL2Align, switching on the bit form of the Align; any value outside the nine
        /// combinations throws.
        /// </summary>
        public static string Align2UL(Align align)
        {
            string p;

            switch(align.ToBitType())
            {
                case Align.BitType.LeftTop:
                    p = "LeftTop";
                    break;

                case Align.BitType.LeftCenter:
                    p = "LeftCenter";
                    break;

                case Align.BitType.LeftBottom:
                    p = "LeftBottom";
                    break;

                case Align.BitType.MiddleTop:
                    p = "MiddleTop";
                    break;

                case Align.BitType.MiddleCenter:
                    p = "MiddleCenter";
                    break;

                case Align.BitType.MiddleBottom:
                    p = "MiddleBottom";
                    break;

                case Align.BitType.RightTop:
                    p = "RightTop";
                    break;

                case Align.BitType.RightCenter:
                    p = "RightCenter";
                    break;

                case Align.BitType.RightBottom:
                    p = "RightBottom";
                    break;

                default:
                    throw new Exception("unkown align type");
            }

            return p;
        }

        /// <summary>
        /// Wraps the static field; Layer2UL tests it for null to decide whether the table still has
        /// to be built.
        /// </summary>
        private static Dictionary<KeyValuePair, string> Ul2Renrano_AttrDictionary
        {
            get { return _Ul2Renrano_AttrDictionary; }
            set { _Ul2Renrano_AttrDictionary = value; }
        }

        /// <summary>
        /// Looks up a layer name for the object's (SharedLayer, SharedLayerType) pair in a table
        /// built on the first call. The same integer and exactly the same type string are needed.
        /// Several pairs share a result, e.g. (1, ALL) and (255, ALL) both give ALL_EXCEPT_LAYER.
        /// </summary>
        public static string Layer2UL(AbstractData obj)
        {
            if (Ul2Renrano_AttrDictionary is null)
            {
                Ul2Renrano_AttrDictionary = new Dictionary<KeyValuePair, string>();
                Ul2Renrano_AttrDictionary.Add(new KeyValuePair(1, "BOT_ASSY"), "BOTTOM_ASSEMBLY");
                Ul2Renrano_AttrDictionary.Add(new KeyValuePair(1, "BOT_DOC"), "LOWERS_DOCUMENT");
                Ul2Renrano_AttrDictionary.Add(new KeyValuePair(1, "BOT_SILK"), "SILK_MATERIAL");
                Ul2Renrano_AttrDictionary.Add(new KeyValuePair(-1, "BACK_ASSY"), "BACK_ASSEMBLY");
                Ul2Renrano_AttrDictionary.Add(new KeyValuePair(255, "TOP_DOC"), "UPPER_DOCUMENT");
                Ul2Renrano_AttrDictionary.Add(new KeyValuePair(255, "BACK_SILK"), "BACK_SILK");
                Ul2Renrano_AttrDictionary.Add(new KeyValuePair(255, "GRAPHIC"), "GRAPHIC");
                Ul2Renrano_AttrDictionary.Add(new KeyValuePair(255, "TOP_ASSY"), "TOP_ASSEMBLY");
                Ul2Renrano_AttrDictionary.Add(new KeyValuePair(255, "TOP_SILK"), "SILK_ART");
                Ul2Renrano_AttrDictionary.Add(new KeyValuePair(0, "ALL"), "ALL_LAYER");
                Ul2Renrano_AttrDictionary.Add(new KeyValuePair(1, "ALL"), "ALL_EXCEPT_LAYER");
                Ul2Renrano_AttrDictionary.Add(new KeyValuePair(255, "ALL"), "ALL_EXCEPT_LAYER");
                Ul2Renrano_AttrDictionary.Add(new KeyValuePair(0, "BOTTOM_MASK"), "ALL_LAYER");
                Ul2Renrano_AttrDictionary.Add(new KeyValuePair(1, "BOTTOM_MASK"), "ALL_EXCEPT_LAYER");
                Ul2Renrano_AttrDictionary.Add(new KeyValuePair(255, "BOTTOM_MASK"), "ALL_EXCEPT_LAYER");
                Ul2Renrano_AttrDictionary.Add(new KeyValuePair(0, "TOP_MASK"), "ALL_LAYER");
                Ul2Renrano_AttrDictionary.Add(new KeyValuePair(1, "TOP_MASK"), "ALL_EXCEPT_LAYER");
                Ul2Renrano_AttrDictionary.Add(new KeyValuePair(255, "TOP_MASK"), "ALL_EXCEPT_LAYER");
                Ul2Renrano_AttrDictionary.Add(new KeyValuePair(0, "BOARD"), "BOARD_LAYER");
                Ul2Renrano_AttrDictionary.Add(new KeyValuePair(1, "BOARD"), "BOARD_LAYER");
                Ul2Renrano_AttrDictionary.Add(new KeyValuePair(255, "BOARD"), "BOARD_LAYER");
            }

            // A new pair is built per call; finding the entry relies on KeyValuePair's value
            // equality, not on reference identity.
            string ans = Ul2Renrano_AttrDictionary.At(new KeyValuePair(obj.SharedLayer, obj.SharedLayerType));

            // Document layers are redirected for the listed drawing primitives: (1, BOT_DOC) on a
            // Line gives BOT_ASSY and (255, TOP_DOC) on Text gives TOP_ASSY. Any other item type
            // keeps LOWERS_DOCUMENT or UPPER_DOCUMENT.
            if (ans == "LOWERS_DOCUMENT" || ans == "UPPER_DOCUMENT")
            {
                if (obj.ItemType.EqualsAny(new object[] { PCBItemType.Line, PCBItemType.Arc, PCBItemType.Circle, PCBItemType.Rectangle, PCBItemType.Polygon, PCBItemType.Text }))
                {
                    if (ans == "LOWERS_DOCUMENT")
                    {
                        return "BOT_ASSY";
                    }
                    else
                    {
                        return "TOP_ASSY";
                    }
                }
            }

            // Pairs for which the lookup yields null end as View.
            return ans ?? "View";
        }

        /// <summary>
        /// Builds a pad-stack name from the pads drawn on the physical layers. It returns an empty
        /// string when there are none and CSH plus the pad ID for a custom pad. Otherwise it uses
        /// the first pad's width and height in mil, cut to three decimals: CSR{w}_{h} when IsSMD,
        /// else CCR{w}_{h}_{r}. The 0.### pattern drops trailing zeros, so 10.5 by 20 mil prints as
        /// CSR10.5_20.
        /// </summary>
        public static string PadName2UL(PadStack obj)
        {
            string ans = "";

            PCBEnvironment environment = obj.BelongDataCore.Environment;
            LayerLength layer_length = obj.GetLayerLength();
            var ss = obj.GetDrawingAllPads(environment.LayerSetting.GetPhysicalLayers());

            AbstractData s = ss.FirstOrDefault();
            if (s is null)
            {
                return ans;
            }

            if (s.ItemType == PCBItemType.CustomPad)
            {
                string id = obj.PadID;
                return "CSH{0}".F(id);
            }

            double w = Du2UL(s.SharedWidth).ToRoundDown(3);
            double h = Du2UL(s.SharedHeight).ToRoundDown(3);
            if (layer_length.IsSMD)
            {
                return "CSR{0:0.###}_{1:0.###}".F(w, h);
            }
            else
            {
                // Radius comes from the last pad while width and height come from the first; it is
                // not cut to three decimals first, so only the format's rounding applies.
                double r = Du2UL(ss.LastOrDefault().SharedRadius);
                return "CCR{0:0.###}_{1:0.###}_{2:0.###}".F(w, h, r);
            }
        }

        /// <summary>
        /// Returns the same list PadName2UL reads: all pads drawn on the environment's physical
        /// layers.
        /// </summary>
        public static List<AbstractData> GetPadShapes(PadStack obj)
        {
            PCBEnvironment environment = obj.BelongDataCore.Environment;
            var ss = obj.GetDrawingAllPads(environment.LayerSetting.GetPhysicalLayers());
            return ss;
        }

        /// <summary>
        /// Names a text style from height (size Y), distance (size X) and line thickness, each
        /// converted to mm and printed with its decimal point removed, in that order. The numbers
        /// are joined with no delimiter, so 1.5, 1.2 and 0.15 mm give SIA1512015.
        /// </summary>
        public static string TextStyle2UL(Text obj)
        {

            double height = UnitConverterD.Du2Mm(obj.SharedTextSizeY);

            {
                double width = UnitConverterD.Du2Mm(obj.SharedLineThickness);
                double distance = UnitConverterD.Du2Mm(obj.SharedTextSizeX);
                return $"SIA{height.ToString().Replace(".", "")}{distance.ToString().Replace(".", "")}{width.ToString().Replace(".", "")}";
            }
        }

        /// <summary>
        /// Culture-sensitive string.Compare, case-insensitive unless told otherwise; true when the
        /// strings compare equal, which includes two nulls.
        /// </summary>
        public static bool StringCompare(string str1, string str2, bool ignore_case = true)
        {
            if (string.Compare(str1, str2, ignore_case) == 0)
                return true;

            else
                return false;
        }
    }
}
