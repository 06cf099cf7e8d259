/*
 * Text helpers for part references, net names, numeric strings and tables, reached through one
 * lazily created shared instance plus a few static methods. The reference helpers scan a string
 * from its end for a run of digits and split it into a header and an index. GetIncreasedValue
 * combines GetReferenceIndex, GetReferenceHeader and FormatToLabel to bump that index while
 * keeping its zero padding. The net-name generators loop on a counter until the candidate is
 * absent from the caller's set of existing names, and GetReverseUniqeNetName strips the suffix
 * that GetUniqeNetName appends after a prefix. The remaining methods parse values, tolerances,
 * voltage ranges and tab-separated text, and lay out fixed-width text tables.
 */
using Extension__Object = Renrano.Utility.Extension.Object_;
using Extension__String = Renrano.Utility.Extension.String_;
using global::System;
using global::System.Collections.Generic;
using global::System.IO;
using global::System.Linq;
using global::System.Text;
using global::System.Text.RegularExpressions;
using Kernel32__ = Renrano.Win32.KERNEL32;
using VisualBasic__ = Microsoft.VisualBasic;

namespace Renrano.Utility.Converter;

public class StringConverter
{
    /// <summary>
    /// Matches "_N" followed by eight or more digits at the end of a name, the same pattern
    /// GetReverseUniqeNetName writes out as a literal.
    /// </summary>
    private const string UniqueNetNameSuffixPattern = "_N[0-9]{8,}$";

    private const string PrefixedUniqueNetNameFormat = "{0}_N{1}{2}";

    private const string UniqueNetNameFormat = "N{0}{1}";

    private const string AttributeRemovedText = "REMOVED_TEXT";

    /// <summary>
    /// Created on first access to Instance and reused after that; the private constructor leaves
    /// Instance as the only way to get an object.
    /// </summary>
    private static StringConverter instance;

    private StringConverter()
    {
    }

    public static StringConverter Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new StringConverter();
            }
            return instance;
        }
    }

    /// <summary>
    /// Returns the part before the trailing run of digits, so "R12" gives "R". A string made only
    /// of digits gives "", one that does not end in a digit comes back unchanged, and null or ""
    /// gives "".
    /// </summary>
    public string GetReferenceHeader(string reference)
    {
        var text = "";
        if (reference == null || reference.Equals(""))
        {
            return "";
        }
        var num = reference.Length - 1;
        // Walks backwards, so num ends on the last non-digit, or at -1 when every character is a
        // digit.
        for (; num >= 0; num--)
        {
            if (!int.TryParse(reference[num].ToString(), out _))
            {
                break;
            }
            text = reference[num] + text;
        }
        if (text.Length == 0)
        {
            return reference;
        }
        return reference.Substring(0, num + 1);
    }

    /// <summary>
    /// Returns the trailing digit run, so "R12" gives "12". With isMiddle, trailing non-digits are
    /// skipped first and counted in num, so the substring length leaves them out: "A12B" gives num
    /// 2 and num2 0, and Substring(1, 4-0-2) is "12". Without isMiddle, a trailing non-digit yields
    /// "".
    /// </summary>
    public string GetReferenceIndex(string reference, bool isMiddle = false)
    {
        var text = "";
        var num = 1;
        if (string.IsNullOrEmpty(reference))
        {
            return string.Empty;
        }
        var num2 = reference.Length - 1;
        for (; num2 >= 0; num2--)
        {
            if (!int.TryParse(reference[num2].ToString(), out _))
            {
                if (text.Length != 0 || !isMiddle)
                {
                    break;
                }
                num++;
            }
            else
            {
                text = reference[num2] + text;
            }
        }
        if (text.Length == 0)
        {
            return string.Empty;
        }
        return reference.Substring(num2 + 1, reference.Length - num2 - num);
    }

    /// <summary>
    /// Returns -1 when there are no trailing digits; int.Parse throws OverflowException for a digit
    /// run beyond int range.
    /// </summary>
    public int GetReferenceIndexToInteger(string reference)
    {
        var referenceIndex = GetReferenceIndex(reference);
        if (string.IsNullOrEmpty(referenceIndex))
        {
            return -1;
        }
        return int.Parse(referenceIndex);
    }

    /// <summary>
    /// Adds one to the index and left-pads it with zeros to the old width, so "R09" becomes "R10".
    /// "R99" becomes "R100" because padding never trims. With is_middle the new digits replace the
    /// run in place through FormatToLabel, so "A09B" becomes "A10B". A value with no digit run is
    /// returned as it is.
    /// </summary>
    public string GetIncreasedValue(string value, bool is_middle = false)
    {
        var referenceIndex = GetReferenceIndex(value, is_middle);
        if (referenceIndex.Length > 0 && int.TryParse(referenceIndex, out var result))
        {
            var result2 = (result + 1).ToString();
            while (referenceIndex.Length > result2.Length)
            {
                result2 = "0" + result2;
            }
            if (is_middle)
            {
                return FormatToLabel(value, result2);
            }
            return Instance.GetReferenceHeader(value) + result2;
        }
        return value;
    }

    /// <summary>
    /// Maps the text through the Kernel32 MapString wrapper with the LCMAP_HALFWIDTH flag, then
    /// trims it.
    /// </summary>
    public string FormatToReference(string reference)
    {
        return Kernel32__.MapString(Kernel32__.MapFlags.LCMAP_HALFWIDTH, reference).Trim();
    }

    /// <summary>
    /// Replaces the last digit run of netname with value and keeps the text on both sides: "A09B"
    /// with "10" gives "A" + "10" + "B". A netname with no digits is returned unchanged, and null
    /// or "" gives "".
    /// </summary>
    public string FormatToLabel(string netname, string value)
    {
        var text = "";
        var num = 0;
        if (netname == null || netname.Equals(""))
        {
            return "";
        }
        var num2 = netname.Length - 1;
        for (; num2 >= 0; num2--)
        {
            if (!int.TryParse(netname[num2].ToString(), out _))
            {
                if (text.Length > 0)
                {
                    break;
                }
                num++;
            }
            else
            {
                text = netname[num2] + text;
            }
        }
        if (text.Length == 0)
        {
            return netname;
        }
        return netname.Substring(0, num2 + 1) + value + netname.Substring(num2 + text.Length + 1);
    }

    public string FormatToAttribute(string attribute)
    {
        return attribute.Replace('[', ']').Replace(AttributeRemovedText, string.Empty);
    }

    /// <summary>
    /// Prefixes "+/-" only when the trimmed text is a bare number with an optional leading '+'
    /// and/or '-', so "0.1" becomes "+/-0.1". Anything else, such as "5%", is returned as the
    /// trimmed text.
    /// </summary>
    public string FormatToTolerance(string tolerance)
    {
        var text = Extension__Object.ToTrimOrEmpty(tolerance);
        if (Extension__String.IsEmpty(text))
        {
            return text;
        }
        if (Regex.IsMatch(text, "^(\\+{0,1}\\-{0,1})[0-9]*(\\.\\d+)?$"))
        {
            return "+/-" + text;
        }
        return text;
    }

    /// <summary>
    /// Splits at the border between a digit run and the rest, and the first and last characters
    /// must differ in being digits. "A12" gives "A" and "12", "12A" gives "12" and "A", and "A1B2"
    /// gives "A1B" and "2". On failure false is returned and the outputs hold the first and last
    /// characters, or empty strings for null or single-character input.
    /// </summary>
    public bool SplitAddress(string address, out string out_row, out string out_col)
    {
        var text = "";
        var text2 = "";
        if (string.IsNullOrEmpty(address) || address.Length <= 1)
        {
            out_row = text;
            out_col = text2;
            return false;
        }
        text = address[0].ToString();
        text2 = address[address.Length - 1].ToString();
        var flag = int.TryParse(text, out _);
        var flag2 = int.TryParse(text2, out _);
        if (flag == flag2)
        {
            out_row = text;
            out_col = text2;
            return false;
        }
        int num;
        if (flag)
        {
            for (num = 0; num < address.Length && int.TryParse(address[num].ToString(), out _); num++)
            {
            }
        }
        else
        {
            // Scans back over the trailing digits, and the increment then moves num onto the first
            // of them.
            for (num = address.Length - 1; num >= 0 && int.TryParse(address[num].ToString(), out _); num--)
            {
            }
            num++;
        }
        if (num == 0 || num >= address.Length)
        {
            out_row = text;
            out_col = text2;
            return false;
        }
        out_row = address.Substring(0, num);
        out_col = address.Substring(num, address.Length - num);
        return true;
    }

    /// <summary>
    /// Splits text into rows of tab-separated cells. "\r\n" becomes "\r" before the split on '\r',
    /// and empty lines are dropped, so "a\tb\r\n\r\nc" gives [["a","b"],["c"]]. A lone "\n" does
    /// not start a new row.
    /// </summary>
    public string[][] ToCalc(string base_string)
    {
        var list = new List<string[]>();
        var array = base_string.Replace("\r\n", "\r").Split(new char[1] { '\r' });
        foreach (var text in array)
        {
            if (!text.Equals(string.Empty))
            {
                list.Add(text.Split(new char[1] { '\t' }));
            }
        }
        return list.ToArray();
    }

    /// <summary>
    /// new char[1] holds a single '\0', so the name is split on null characters.
    /// </summary>
    public string[] SplitDataCoreName(string datacore_name)
    {
        return datacore_name.Split(new char[1]);
    }

    /// <summary>
    /// Strips ',', '\\' and '$', then parses; null, empty or unparsable text gives 0, and "1,234"
    /// gives 1234.
    /// </summary>
    public double ToValue(string string_value)
    {
        if (string.IsNullOrEmpty(string_value))
        {
            return 0.0;
        }
        char[] array = [',', '\\', '$'];
        foreach (var value in array)
        {
            if (string_value.Contains(value))
            {
                string_value = string_value.Replace(value.ToString(), "");
            }
        }
        var num = 1.0;
        // Every "Pt" is removed and the value is scaled by the same factor as Pt2DuRate, so "1Pt"
        // gives 2834645669.291339.
        if (string_value.EndsWith("Pt"))
        {
            string_value = string_value.Replace("Pt", "");
            num = 2834645669.291339;
        }
        double.TryParse(string_value, out var result);
        if (num != 1.0)
        {
            return result * num;
        }
        return result;
    }

    /// <summary>
    /// Lays out rows as fixed-width text, where each key's width is its longest value plus 2. Rows
    /// {Name:"R1",Val:"10k"} and {Name:"R100",Val:"1"} give widths 6 and 5, so the output is a line
    /// of 11 dashes, "R1    10k  ", dashes again, then "R100  1    ". Each row writes only its own
    /// keys, in its own order, and an empty table gives an empty list.
    /// </summary>
    public List<string> FormatTextTable(List<Dictionary<string, string>> table)
    {
        var list = new List<string>();
        var dictionary = new Dictionary<string, int>();
        foreach (var item in table)
        {
            foreach (var key in item.Keys)
            {
                if (!dictionary.ContainsKey(key) || dictionary[key] < item[key].Length)
                {
                    dictionary[key] = item[key].Length;
                }
            }
        }
        var num = 2;
        foreach (var key2 in dictionary.Keys.ToArray())
        {
            dictionary[key2] += num;
        }
        // num2 is 0 only for the first row, which is why the dash lines appear only above and
        // below that row.
        var num2 = 0;
        foreach (var item2 in table)
        {
            if (num2 == 0)
            {
                Declaration(list, dictionary, item2);
            }
            var text = string.Empty;
            foreach (var key in item2.Keys)
            {
                text += item2[key];
                for (var j = 0; j < dictionary[key] - item2[key].Length; j++)
                {
                    text += " ";
                }
            }
            list.Add(text);
            if (num2 == 0)
            {
                Declaration(list, dictionary, item2);
                num2++;
            }
        }
        return list;
    }

    /// <summary>
    /// Appends a line of dashes as wide as the sum of the widths of the keys in row.
    /// </summary>
    private static void Declaration(List<string> lines, Dictionary<string, int> widths, Dictionary<string, string> row)
    {
        var text = string.Empty;
        foreach (var key in row.Keys)
        {
            for (var i = 0; i < widths[key]; i++)
            {
                text += "-";
            }
        }
        lines.Add(text);
    }

    /// <summary>
    /// Trims the text, then splits off trailing ASCII digits: " C3 " gives ("C", 3) and "R" gives
    /// ("R", -1). int.Parse throws when the digit run is beyond int range.
    /// </summary>
    public Pair<string, int> GetReferenceHeaderAndNumber(string reference)
    {
        var text = (reference ?? string.Empty).Trim();
        var stringBuilder = new StringBuilder();
        foreach (var item in text.Reverse())
        {
            if (!"0123456789".Contains(item))
            {
                break;
            }
            stringBuilder.Insert(0, item);
        }
        var text2 = text.Substring(0, text.Length - stringBuilder.Length);
        var num = 0 < stringBuilder.Length ? int.Parse(stringBuilder.ToString()) : -1;
        return Pair.New(text2, num);
    }

    /// <summary>
    /// An empty name gives null. A name containing "{0}" is always formatted, passing the counter
    /// 1, 2, ... to F until the result is not in existing. Otherwise, a name already in existing
    /// gets "_n" before its extension, so "a.txt" becomes "a_1.txt", then "a_2.txt". A free name is
    /// returned unchanged.
    /// </summary>
    public string GetUniqeName(string name, List<string> existing)
    {
        if (Extension__String.IsEmpty(name))
        {
            return null;
        }
        if (name.Contains("{0}"))
        {
            var format = name;
            var num = 0;
            do
            {
                name = Extension__String.F(format, new object[1]
                {
                    ++num,
                });
            }
            while (existing.Contains(name));
        }
        else if (existing.Contains(name))
        {
            var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(name);
            var text = name.Substring(fileNameWithoutExtension.Length);
            var num = 0;
            do
            {
                name = Extension__String.F("{0}_{1}{2}", new object[3]
                {
                    fileNameWithoutExtension,
                    ++num,
                    text,
                });
            }
            while (existing.Contains(name));
        }
        return name;
    }

    public string GetDummyNet(HashSet<string> exist_net_names)
    {
        return GetDummyNet(exist_net_names, 0);
    }

    /// <summary>
    /// Counts up from initial_count + 1 and zero-pads each number to eight digits after "__UNNAMED"
    /// until the name is not in the set. With initial_count 0 and "__UNNAMED00000001" taken, the
    /// result is "__UNNAMED00000002".
    /// </summary>
    public string GetDummyNet(HashSet<string> exist_net_names, int initial_count)
    {
        string text;
        var num = initial_count;
        do
        {
            ++num;
            var text2 = num.ToString();
            while (text2.Length < 8)
            {
                text2 = "0" + text2;
            }
            text = "__UNNAMED" + text2;
        }
        while (exist_net_names.Contains(text));
        return text;
    }

    /// <summary>
    /// Returns netName when it is free, otherwise a name from GetUniqeNetName with netName as the
    /// prefix, so a taken "VCC" on sheet 0 gives "VCC_N00100001". The loop body runs at most once,
    /// because GetUniqeNetName only returns names that are absent from the set.
    /// </summary>
    public string ToUniqueName(IEnumerable<string> existNetNames, string netName, int sheetIndex)
    {
        var hashSet = new HashSet<string>(existNetNames);
        var text = netName;
        while (hashSet.Contains(text))
        {
            text = Instance.GetUniqeNetName(hashSet, sheetIndex, netName);
        }
        return text;
    }

    /// <summary>
    /// Builds "N", the sheet number (sheet_index + 1, three digits) and the counter (five digits),
    /// with "prefix_" in front when a prefix is given; sheet_index 0 gives "N00100001" first.
    /// PadZero never truncates, so sheet 1000 or counter 100000 makes the digit part longer. The
    /// eight digits fit the suffix that GetReverseUniqeNetName strips.
    /// </summary>
    public string GetUniqeNetName(HashSet<string> exist_net_names, int sheet_index, string prefix = "")
    {
        string text;
        var text2 = PadZero(sheet_index + 1, 3);
        var num = 0;
        do
        {
            ++num;
            var text3 = PadZero(num, 5);
            if (!string.IsNullOrEmpty(prefix))
            {
                text = string.Format("{0}_N{1}{2}", prefix, text2, text3);
            }
            else
            {
                text = string.Format("N{0}{1}", text2, text3);
            }
        }
        while (exist_net_names.Contains(text));
        return text;
    }

    /// <summary>
    /// Removes a trailing "_N" and eight or more digits, so "GND_N00100001" becomes "GND". When
    /// nothing would be left, as for "_N00100001", the name is returned unchanged.
    /// </summary>
    public string GetReverseUniqeNetName(string net_name)
    {
        if (!Regex.IsMatch(net_name, "_N[0-9]{8,}$"))
        {
            return net_name;
        }
        var text = Regex.Replace(net_name, "_N[0-9]{8,}$", "");
        if (Extension__String.IsEmpty(text))
        {
            return net_name;
        }
        return text;
    }

    /// <summary>
    /// True for names ending in "$", three digits, "N" and five digits. Also true for names that
    /// are wholly "N" plus eight digits, with an optional part of eight or more digits and "N" in
    /// between, like the unprefixed "N00100001" from GetUniqeNetName.
    /// </summary>
    public static bool IsMatchUniqeNetNameSCH(string netname)
    {
        if (Extension__String.IsEmpty(netname))
        {
            return false;
        }
        if (Regex.IsMatch(netname, "\\$[0-9][0-9][0-9]N[0-9][0-9][0-9][0-9][0-9]$"))
        {
            return true;
        }
        return Regex.IsMatch(netname, "^N([0-9]{8,}N)?[0-9]{8}$");
    }

    /// <summary>
    /// Lowercases the text, drops every 'v' and splits on "to". "3.3V" gives [3.3], and "1.8V to
    /// 3.3V" gives [1.8, 3.3] because the parser accepts the spaces left around each part. A single
    /// part is used only when no "to" was present, so "to 5V" gives an empty array, as does empty
    /// or unparsable input.
    /// </summary>
    public double[] SplitPinAllowableVoltage(string voltage)
    {
        if (!Extension__String.IsEmpty(voltage))
        {
            var flag = voltage.ToLower().Contains("to");
            var array = voltage.ToLower().Replace("v", "").Split(new string[1] { "to" }, StringSplitOptions.RemoveEmptyEntries);
            switch (array.Length)
            {
                case 1:
                    if (!flag && double.TryParse(array[0], out var result2))
                    {
                        return new double[1] { result2 };
                    }
                    break;
                case 2:
                    {
                        var flag2 = double.TryParse(array[0], out var result);
                        var flag3 = double.TryParse(array[1], out var result3);
                        if (flag2 && flag3)
                        {
                            return new double[2] { result, result3 };
                        }
                        break;
                    }
            }
        }
        return new double[0];
    }

    /// <summary>
    /// The lazy prefix lets the digit group take the last run of digits, so "A1B22" gives ("A1B",
    /// "22", "") and "R12A" gives ("R", "12", "A"). Text without digits comes back as ("", "",
    /// text).
    /// </summary>
    public static (string Prefix, string Number, string Suffix) GetLastNumericFromString(string text)
    {
        if (Extension__String.IsEmpty(text))
        {
            return (string.Empty, string.Empty, string.Empty);
        }
        var match = Regex.Match(text, "^(.*?)(\\d+)(\\D*)$");
        if (match.Success)
        {
            return (match.Groups[1]?.Value ?? "", match.Groups[2]?.Value ?? "", match.Groups[3]?.Value ?? "");
        }
        return ("", "", text);
    }

    /// <summary>
    /// Matches only a single run of letters framed by non-word characters, so "(ab)" gives ("(",
    /// "ab", ")"). Digits and '_' count as word characters, so "a1" does not match and gives ("",
    /// "", "a1").
    /// </summary>
    public static (string Prefix, string Alphabet, string Suffix) GetLastAlphabetFromString(string text)
    {
        if (Extension__String.IsEmpty(text))
        {
            return (string.Empty, string.Empty, string.Empty);
        }
        var match = Regex.Match(text, "^(\\W*?)([a-zA-Z]+)(\\W*)$");
        if (match.Success)
        {
            return (match.Groups[1]?.Value ?? "", match.Groups[2]?.Value ?? "", match.Groups[3]?.Value ?? "");
        }
        return ("", "", text);
    }

    /// <summary>
    /// Converts to wide characters through Visual Basic StrConv with VbStrConv.Wide and the locale
    /// id passed.
    /// </summary>
    public static string GetWidthString(string arg)
    {
        return VisualBasic__.Strings.StrConv(arg, VisualBasic__.VbStrConv.Wide, 1041);
    }

    /// <summary>
    /// Left-pads with '0' up to length; a longer value stays as it is.
    /// </summary>
    private string PadZero(int value, int length)
    {
        var result = value.ToString();
        while (result.Length < length)
        {
            result = "0" + result;
        }
        return result;
    }

    /// <summary>
    /// Picks each of length characters from the 36 lowercase letters and digits using the shared
    /// random. A length of 0 gives "", and a negative length throws from Enumerable.Repeat.
    /// </summary>
    public static string GetRandomKeyStrings(int length)
    {
        return new string(Enumerable.Repeat("abcdefghijklmnopqrstuvwxyz0123456789", length).Select((string chars) => chars[random.Next(chars.Length)]).ToArray());
    }

    /// <summary>
    /// Created once with the type and shared by every GetRandomKeyStrings call.
    /// </summary>
    private static Random random = new Random();
}
