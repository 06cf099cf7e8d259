/*
 * Recognises and parses tool lines of an NC drill file. Three regexes split the work: an anchored
 * pattern for definitions such as T01C0.800, one for the T number and one for the C size. Create
 * builds an NCTool from the first matches of the last two and turns any failure into null, while
 * GetToolID parses a tool-select line into a nullable ID.
 */
namespace Renrano.Data.Gerber.NC
{
    using System.Text.RegularExpressions;
    /// <summary>
    /// ドリルファイル行からのドリルの自動生成
    /// </summary>
    public static class ToolFactory
    {
        /// <summary>
        /// ドリル定義行を判断する正規表現
        /// </summary>
        private static readonly Regex _mc =
            new Regex(@"^T[0-9]+[C]([1-9]\d*|0)(\.\d+)?",RegexOptions.IgnoreCase);
        /// <summary>
        /// ドリル定義行を判断する正規表現
        /// </summary>
        private static readonly Regex _rx_tl =
            new Regex("T[0-9]+", RegexOptions.IgnoreCase);
        /// <summary>
        /// ドリル定義行を判断する正規表現
        /// </summary>
        private static readonly Regex _rx_dsize =
            new Regex(@"[C]([1-9]\d*|0)(\.\d+)?", RegexOptions.IgnoreCase);

        /// <summary>
        /// ドリルサイズ定義部分か判断
        /// </summary>
        /// <param name="line">解析対象文字列</param>
        /// <returns>判断結果</returns>
        public static bool IsToolDefineLine(string line)
        {
            return _mc.IsMatch(line);
        }

        /// <summary>
        /// ドリル選択
        /// </summary>
        /// <param name="line">解析対象文字列</param>
        /// <returns>判断結果</returns>
        public static bool IsToolIdLine(string line)
        {
            // Unanchored: any line containing T and digits counts, definition lines included.
            return _rx_tl.IsMatch(line);
        }

        /// <summary>
        /// 選択されているドリルID
        /// </summary>
        /// <param name="line">解析対象文字列</param>
        /// <returns>ドリルID</returns>
        public static int? GetToolID(string line)
        {
            int parseds = 0;
            // Strips every T and parses the rest: T12 gives 12, while T01C0.8 fails to parse and
            // yields null.
            if(int.TryParse(line.Replace("T", string.Empty), out parseds))
            {
                return parseds;
            } else
            {
                return null;
            }
        }

        /// <summary>
        /// ドリルファイル行からのドリルの自動生成
        /// </summary>
        /// <param name="line">生成のもとになるドリルファイル行</param>
        /// <returns>生成されたドリル</returns>
        public static NCTool Create(string line)
        {
            try
            {
                if (_mc.IsMatch(line))
                {
                    MatchCollection id_mc = _rx_tl.Matches(line);
                    MatchCollection dsize_mc = _rx_dsize.Matches(line);

                    if (id_mc.Count > 0)
                    {
                        if (dsize_mc.Count > 0)
                        {
                            // The first T match gives the ID and the first C match the size,
                            // parsed with the invariant culture so a dot is always the decimal
                            // separator: T01C0.800 gives ID 1 and size 0.8.
                            return new NCTool()
                            {
                                ID = int.Parse(id_mc[0].Value.Replace("T", string.Empty)),
                                Size = double.Parse(dsize_mc[0].Value.Replace("C", string.Empty), System.Globalization.CultureInfo.InvariantCulture)
                            };
                        }
                    } 
                }
                return null;
            } catch
            {
                // Any parse exception yields null instead of propagating.
                return null;
            }
        }
    }
}
