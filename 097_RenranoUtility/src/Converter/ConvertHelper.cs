/*
 * Converts between text and numbers, booleans and characters through System.Convert with the
 * invariant culture, so parsing and printing do not depend on the machine's regional settings. For
 * example, "1.5" reads as one and a half everywhere. The integer conversions go through the double
 * overloads first and then round. ChangeCurrency is the one culture-aware method. It maps a
 * three-letter code to a culture, takes that culture's number format and prints the price with the
 * "C" currency specifier. It can also fix the output to two decimals and trim trailing zeros.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Renrano.Utility.Extension;

namespace Renrano.Utility.Converter
{/// <summary>
    /// Convertヘルパー
    /// </summary>
    public static class ConvertHelper
    {
        /// <summary>
        /// [bool]に変換
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool ToBoolean(string value)
        {
            // Accepts "True" or "False" in any letter case, with surrounding white space allowed.
            // Any other text throws FormatException, and a null string returns false.
            return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// [int]に変換
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int ToInt32(string value)
        {
            // The text is parsed as a double first, so decimal strings such as "3.7" are accepted.
            // Convert.ToInt32(double) then rounds to the nearest integer, with halves going to the
            // even neighbour: "2.5" gives 2 and "3.5" gives 4. Values outside the int range throw
            // OverflowException.
            return Convert.ToInt32(ToDouble(value), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// [int]に変換
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int ToInt32(object value)
        {
            return Convert.ToInt32(ToDouble(value), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// [double]に変換
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static double ToDouble(string value)
        {
            // Uses '.' as the decimal separator and ',' as the group separator whatever the user's
            // settings, so "1,234.5" parses to 1234.5. A null string returns 0.
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// [double]に変換
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static double ToDouble(object value)
        {
            // Null returns 0 and strings are parsed with invariant rules. Other values must be
            // convertible to double, or an InvalidCastException is thrown.
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// [float]に変換
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static float ToFloat(string value)
        {
            // Text is parsed with invariant rules and then held at single precision, so the result
            // is the nearest representable float to the written number.
            return Convert.ToSingle(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// [string]に変換
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToString(bool value)
        {
            // Always produces "True" or "False", which ToBoolean reads back.
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// [string]に変換
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToString(int value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// [string]に変換
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToString(double value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// [string]に変換
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToString(float value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// [string]に変換
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToString(char value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// [string]に変換
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToString(object value)
        {
            // Null gives an empty string. Formattable values are printed with the invariant
            // culture, and other objects fall back to their own ToString.
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// [char]に変換
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static char ToChar(object value)
        {
            // Accepts a one-character string or an integral value within the char range. A longer
            // or empty string throws FormatException.
            return Convert.ToChar(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// [decimal]に変換
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static decimal ToDecimal(object value)
        {
            return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// [bool?]から[bool]に変換
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool ToBool(bool? value)
        {
            // Null is treated as false, so only an explicit true returns true.
            return value.HasValue && value.GetValueOrDefault();
        }

        /// <summary>
        /// 通貨の変換
        /// 下記の通貨をサポート
        /// </summary>
        /// <param name="price">変換する通貨の値</param>
        /// <param name="currency">どの国の通貨に変換するか</param>
        /// <param name="isSupportDigit">桁を２桁、小数点、四捨五入をするか</param>
        /// <returns></returns>
        public static string ChangeCurrency(decimal price, string currency, bool isSupportDigit = false)
        {
            // Each case creates a new CultureInfo, whose NumberFormat can be modified. The
            // rounding branch relies on this when it sets CurrencyDecimalDigits.
            NumberFormatInfo info;
            // Codes are matched exactly and case-sensitively, so a lowercase code, an unknown code
            // or null all fall to the default branch and are formatted as US dollars. Passing
            // false to the CultureInfo constructor ignores the user's customised regional
            // settings, so the symbol and separators depend only on the code.
            switch (currency)
            {
                case "BRL":
                    info = new CultureInfo("pt-BR", false).NumberFormat;
                    break;

                case "CAD":
                    info = new CultureInfo("en-CA", false).NumberFormat;
                    break;

                case "CHF":
                    info = new CultureInfo("fr-CH", false).NumberFormat;
                    break;

                case "CLP":
                    info = new CultureInfo("es-CL", false).NumberFormat;
                    break;

                case "COP":
                    info = new CultureInfo("es-CO", false).NumberFormat;
                    break;

                case "CZK":
                    info = new CultureInfo("cs-CZ", false).NumberFormat;
                    break;

                case "DKK":
                    info = new CultureInfo("da-DK", false).NumberFormat;
                    break;

                case "EUR":
                    info = new CultureInfo("de-DE", false).NumberFormat;
                    break;

                case "GBP":
                    info = new CultureInfo("en-GB", false).NumberFormat;
                    break;

                case "HKD":
                    info = new CultureInfo("zh-HK", false).NumberFormat;
                    break;

                case "HUF":
                    info = new CultureInfo("hu-HU", false).NumberFormat;
                    break;

                case "IDR":
                    info = new CultureInfo("id-ID", false).NumberFormat;
                    break;

                case "ILS":
                    info = new CultureInfo("he-IL", false).NumberFormat;
                    break;

                case "INR":
                    info = new CultureInfo("en-IN", false).NumberFormat;
                    break;

                case "ISK":
                    info = new CultureInfo("is-IS", false).NumberFormat;
                    break;

                case "JPY":
                    info = new CultureInfo("ja-JP", false).NumberFormat;
                    break;

                case "KRW":
                    info = new CultureInfo("ko-KR", false).NumberFormat;
                    break;

                case "MXN":
                    info = new CultureInfo("es-MX", false).NumberFormat;
                    break;

                case "MYR":
                    info = new CultureInfo("ms-MY", false).NumberFormat;
                    break;

                case "NOK":
                    info = new CultureInfo("nn-NO", false).NumberFormat;
                    break;

                case "NZD":
                    info = new CultureInfo("mi-NZ", false).NumberFormat;
                    break;

                case "PHP":
                    info = new CultureInfo("en-PH", false).NumberFormat;
                    break;

                case "PLN":
                    info = new CultureInfo("pl-PL", false).NumberFormat;
                    break;

                case "RON":
                    info = new CultureInfo("ro-RO", false).NumberFormat;
                    break;

                case "RUB":
                    info = new CultureInfo("ru-RU", false).NumberFormat;
                    break;

                case "SEK":
                    info = new CultureInfo("sv-SE", false).NumberFormat;
                    break;

                case "SGD":
                    info = new CultureInfo("zh-SG", false).NumberFormat;
                    break;

                case "THB":
                    info = new CultureInfo("th-TH", false).NumberFormat;
                    break;

                case "TRY":
                    info = new CultureInfo("tr-TR", false).NumberFormat;
                    break;

                case "TWD":
                    info = new CultureInfo("zh-tw", false).NumberFormat;
                    break;

                case "USD":
                    info = new CultureInfo("en-US", false).NumberFormat;
                    break;

                case "ZAR":
                    info = new CultureInfo("af-ZA", false).NumberFormat;
                    break;

                default:
                    info = new CultureInfo("en-US", false).NumberFormat;
                    break;
            }

            // With isSupportDigit set, the price goes through the RoundUp extension with 2 and is
            // printed with two decimals. Trailing zeros and then a trailing '.' or ',' are trimmed
            // from the end. For USD, 12.5 prints "$12.50" and becomes "$12.5". For 100, "$100.00"
            // loses its zeros up to the '.', and trimming the separator gives "$100". Trimming
            // only touches the end of the string, so formats that end in a currency symbol keep
            // both decimals.
            if (isSupportDigit)
            {
                price = price.RoundUp(2);
                info.CurrencyDecimalDigits = 2;
                return price.ToString("C", info).TrimEnd('0').TrimEnd(new char[] { '.', ',' });
            }

            else
            {
                // Without the flag, each culture's own digit count and layout apply, so the number
                // of decimals shown varies by currency.
                return price.ToString("C", info);
            }
        }
    }
}
