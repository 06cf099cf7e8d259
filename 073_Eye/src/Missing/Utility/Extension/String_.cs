using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Renrano.Eye.Utility.Extension
{
    /// <summary>
    /// Text helpers of the INI reader and writer and of the settings.
    /// </summary>
    public static class String_
    {
        public static bool IsMatch(string str, string regex_pattern)
        {
            return Regex.IsMatch(str, regex_pattern);
        }

        public static string F(this string format, params object[] args)
        {
            return string.Format(format, args);
        }

        /// <summary>
        /// A value that is empty or holds a space is written in double quotes, so that reading it
        /// back keeps it whole.
        /// </summary>
        public static string ToWordQuart(this string str)
        {
            if (string.IsNullOrEmpty(str))
                return "\"\"";
            if (str.IndexOf(' ') != -1 || str.IndexOf('\u3000') != -1)
                return "\"" + str + "\"";
            return str;
        }

        /// <summary>
        /// "key = value" split at the first '=' into a trimmed key and value, with one pair of
        /// double quotes around the value removed; null when the line holds no '='.
        /// </summary>
        public static KeyValuePair<string, string>? ToKeyValuePair(this string line)
        {
            int index = line?.IndexOf('=') ?? -1;
            if (index < 0)
                return null;
            string value = line.Substring(index + 1).Trim();
            if (value.Length >= 2 && value[0] == '"' && value[value.Length - 1] == '"')
                value = value.Substring(1, value.Length - 2);
            return new KeyValuePair<string, string>(line.Substring(0, index).Trim(), value);
        }

        /// <summary>
        /// "true" or "false" in any case, else defaultValue.
        /// </summary>
        public static bool OrDefault(this string self, bool defaultValue)
        {
            return bool.TryParse(self?.Trim(), out bool value) ? value : defaultValue;
        }
    }

    public static class Object_
    {
        public static string ToTrimOrEmpty(this object obj)
        {
            return obj == null ? string.Empty : obj.ToString().Trim();
        }
    }
}
