/*
 * Converts dates to and from year, month and day numbers joined by slashes, through one shared
 * instance created on the first read of Instance. Only the date part is written, so the time of
 * day is lost on a round trip, and parsing produces a DateTime at midnight.
 */
using System;

namespace Renrano.Utility.Converter
{
    /// <summary>
    /// DateTimeコンバータ
    /// </summary>
    public class DateTimeConverter
    {
        /// <summary>書式</summary>
        private static string FORMAT = "{0}/{1}/{2}";

        /// <summary>値を一つしかもたないインスタンス</summary>
        private static DateTimeConverter instance;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private DateTimeConverter()
        {
        }

        /// <summary>
        /// インスタンス
        /// </summary>
        public static DateTimeConverter Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new DateTimeConverter();
                }

                return instance;
            }
        }

        /// <summary>
        /// [データベース用文字列]に変換
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public string ToString(DateTime date)
        {
            // Numbers are not zero-padded, so single-digit months and days produce a single digit.
            // ToDateTime reads both padded and unpadded forms.
            return string.Format(FORMAT,
                                              date.Year.ToString(),
                                              date.Month.ToString(),
                                              date.Day.ToString());
        }

        /// <summary>
        /// [DateTime]に変換
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public DateTime ToDateTime(string str)
        {
            string[] arr = str.Split('/');

            // Text with fewer than three slash-separated parts, including an empty string, returns
            // the current local time instead of throwing. Parts beyond the third are ignored.
            // Non-numeric or out-of-range parts throw from int.Parse or from the DateTime
            // constructor.
            if (arr.Length < 3)
            {
                return DateTime.Now;
            }

            return new DateTime(int.Parse(arr[0]),
                                int.Parse(arr[1]),
                                int.Parse(arr[2]));
        }
    }
}
