/*
 * Maps a zero-based index to a letter label and back: 0 is "A", 25 is "Z", 26 is "AA" and 701 is
 * "ZZ". ToGateFooter prefixes the label with a slash. ToIndex reads only the text after the last
 * slash, so both forms convert back to the same index.
 */
using System;
using System.Linq;

namespace Renrano.Utility.Converter
{
    /// <summary>
    /// セルフッター用の番号を作成するクラス
    /// </summary>
    public static class GateFooterConverter
    {
        /// <summary>
        /// フッタの番号をAAの方式で返す
        /// 対角線がない方式
        /// </summary>
        /// <param name="index">[index]から[No]を作成する</param>
        /// <returns>フッタの番号</returns>
        public static string ToGateFooterWithOutDiagonal(int index)
        {
            if (index < 0)
            {
                return string.Empty;
            }

            string No = "";
            // This is base 26 with no zero digit. Each step takes the lowest letter, then divides
            // and subtracts one. For 27: c = 1 gives "B", then i = 27 / 26 - 1 = 0 and c = 0 gives
            // "AB", then i = -1 ends the loop.
            for (int i = index; i >= 0; i = i / 26 - 1)
            {
                int c = i % 26;
                No = (char)('A' + c) + No;
            }
            return No;
        }

        /// <summary>
        /// フッタの番号を返す
        /// </summary>
        /// <param name="index">[index]から[No]を作成する</param>
        /// <returns>フッタの番号</returns>
        public static string ToGateFooter(int index)
        {
            return "/" + ToGateFooterWithOutDiagonal(index);
        }

        /// <summary>
        /// フッタの番号から[index]を返す
        /// </summary>
        /// <param name="gate_number">数値に変換するアルファベットが入った文字列</param>
        /// <returns>フッタの番号から変換した[index]</returns>
        public static int ToIndex(string gate_number)
        {
            // Empty input returns -1, the counterpart of a negative index producing an empty
            // label.
            if (string.IsNullOrEmpty(gate_number))
            {
                return -1;
            }

            int sum = 0;
            int str_heada = System.Convert.ToInt32('A');
            int str_count = System.Convert.ToInt32('Z') - str_heada + 1;

            string last = gate_number.Split('/').Last().Trim();

            // Each letter counts from 1 to 26. "AB" sums to 1 * 26 + 2 = 28, and the final minus
            // one gives index 27.
            foreach (char s in last)
            {
                sum *= str_count;
                sum += System.Convert.ToInt32(s) - str_heada + 1;
            }

            return sum - 1;
        }
    }
}
