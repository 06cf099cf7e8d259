/*
 * Turns a space-separated search string, or a symbol's attribute values, into an ordered list of
 * key/value pairs that callers can also extend, replace or prune through setter methods. Reader
 * methods walk that list lazily to pull out IDs, free words, attribute filters with ^ and $ match
 * anchors, date ranges, directories, item types and sort order. The ToString variants write the
 * pairs back as query text, and BuildHashSource and the MD5 overloads turn them into a key that
 * does not depend on word order. Deep directory filters are expanded through a directory helper
 * fetched on first need, either from an injected factory or from a read-only SQLite connection.
 */
using MongoDB.Bson;
using static Renrano.Data.IO.Parts;
using static Renrano.Data.IO.Parts.Header;
using static Renrano.Data.IO.SQLite;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.Web.Tools
{
    public class QueryParser
    {
        /// <summary>
        /// クエリ記法を解析し、パースした結果を返す。
        /// </summary>
        /// <param name="search">検索クエリ</param>
        /// <returns>解析結果</returns>
        /// クエリ記法
        /// <list type="bullet">
        /// <item>
        /// <description>フリーワード: 素の文字列</description>
        /// <description><c>コンデンサ</c></description>
        /// </item>
        /// <item>
        /// <description>属性指定検索: <c>姓=名</c></description>
        /// <description><c>方式="表面実装型"</c> || <c>方式=表面実装型</c> || <c>"方式=表面実装型"</c></description>
        /// </item>
        /// <item>
        /// <description>属性完全一致検索: <c>姓=^名$</c></description>
        /// <description><c>方式=^DIP$</c> || <c>"方式 = ^DIP$"</c></description>
        /// </item>
        /// <item>
        /// <description>属性前方一致検索: <c>姓=^名</c></description>
        /// <description><c>方式=^D</c> || <c>"方式 = ^D"</c></description>
        /// </item>
        /// <item>
        /// <description>属性後方一致検索: <c>姓=名$</c></description>
        /// <description><c>方式=P$</c> || <c>"方式 = P$"</c></description>
        /// </item>
        /// <item>
        /// <description>オプション: <c>--name=value</c></description>
        /// <description><c>--favorite=1</c></description>
        /// </item>
        /// <item>
        /// <description>表示件数: <c>--limit=value</c></description>
        /// <description><c>--limit 100</c></description>
        /// </item>
        /// <item>
        /// <description>昇順検索: <c>--order=name</c> || <c>/name</c></description>
        /// <description><c>--order 英数字記号+Name</c> || <c>/英数字記号+Name</c></description>
        /// </item>
        /// <item>
        /// <description>降順検索: <c>--order=-name</c></description>
        /// <description><c>--order 更新日-Write</c></description>
        /// </item>
        /// </list>
        public static QueryParser Parse(string search)
        {
            var parser = new QueryParser();
            parser.originParseString = search;
            // Both the half-width space and the full-width ideographic space separate words.
            foreach (var e in search.WordSplit(' ', '　'))
            {
                // A word is split on '=' at most once, so 'a=b=c' gives the name 'a' and the value
                // 'b=c'.
                var splited = e.Split(new char[] { '=' }, 2);
                var name = splited.At(0);
                var value = splited.At(1);
                switch (splited.Length)
                {
                    // A word without '=' lands in Options only when it starts with "--". A word
                    // such as "--limit=100" contains '=' and goes to Words through case 2, which
                    // is where getters like IsFavoriteOnly look.
                    case 1:
                        // Other bare words are tried in a fixed order: a '/' prefix becomes an
                        // order entry, then a MongoDB ObjectId becomes --id, then one of the ten
                        // item type names becomes --type, then a relative date such as "3days" or
                        // "today" becomes --date. Only what is left becomes a free word with its
                        // quotes removed, so a bare "10h" filters by date, not by text.
                        if (name.ToStringOrEmpty().StartsWith("--"))
                            parser.Options.Add(Pair.New(name, value));
                        else
                        {
                            // A "/name" word adds an order entry only and is not also added as an
                            // id, type, date or free word.
                            if (name.ToStringOrEmpty().StartsWith("/"))
                                parser.Words.Add(Pair.New("--order", name.Substring(1)));

                            else if (ObjectId.TryParse(name, out ObjectId id))
                                parser.Words.Add(Pair.New("--id", $"{id}"));
                            else if (IsObjectTypeItem(name))
                                parser.Words.Add(Pair.New("--type", name));
                            else if (VariableElapsedDate(name) != null)
                                parser.Words.Add(Pair.New("--date", name));
                            else
                                parser.Words.Add(Pair.New(FREEWORD_KEY, name.ToWordUnQuart()));
                        }
                        break;
                    case 2:
                        // Both sides are unquoted, so "方式"="DIP" and 方式=DIP give the same pair.
                        // Keys starting with '-' are stored here too and are later skipped by
                        // GetAttributes.
                        parser.Words.Add(Pair.New(name.ToWordUnQuart(), value.ToWordUnQuart()));
                        break;
                }
            }
            return parser;
        }
        /// <summary>
        /// Builds a query that finds items resembling a symbol from its attribute values. Only
        /// Symbol objects are handled; any other object yields a parser with no entries.
        /// </summary>
        public static QueryParser Parse(AbstractData obj)
        {
            var parser = new QueryParser();
            switch (obj)
            {
                case Renrano.Data.Symbol symbol:
                    var keywordSet = new HashSet<string>();
                    foreach (var e in symbol.Attributes)
                    {
                        switch (e.Name)
                        {
                            // Attributes with no name, and those named Reference, ExportBom,
                            // ExportNet, IsUnAnnotateReference or cost, never contribute keywords.
                            case null:
                            case "":
                            case "Reference":
                            case "ExportBom":
                            case "ExportNet":
                            case "IsUnAnnotateReference":
                            case "cost":
                                continue;
                        }
                        if (e.Value.IsEmpty()) continue;
                        var v = e.Value.Trim();
                        // The lower-cased copy is used only for this test. Single digits and
                        // true/false in any case are dropped, while the trimmed value in its
                        // original case is what gets stored.
                        switch (v.ToLower())
                        {
                            case "0":
                            case "1":
                            case "2":
                            case "3":
                            case "4":
                            case "5":
                            case "6":
                            case "7":
                            case "8":
                            case "9":
                            case "false":
                            case "true":
                                continue;
                        }
                        // The set removes values that are equal after trimming. The comparison is
                        // case-sensitive, so "DIP" and "dip" are both kept.
                        keywordSet.Add(v);
                    }
                    // When at least one keyword survives, each becomes a free word and the ID
                    // fallback below is skipped.
                    if (0 < keywordSet.Count)
                    {
                        foreach (var word in keywordSet)
                            parser.Words.Add(Pair.New(FREEWORD_KEY, word));

                        break;
                    }

                    // With no usable attribute values, the symbol is matched by the ID of the
                    // header built from its path and name instead.
                    var header = IO.Parts.Header.Create(symbol.Path, symbol.Name);
                    parser.Words.Add(Pair.New("--id", header.ID));
                    break;
            }
            return parser;
        }
        /// <summary>
        /// フリーワードを表すキー
        /// </summary>
        private const string FREEWORD_KEY = "\0";
        /// <summary>
        /// 元にした解析文字列
        /// </summary>
        private string originParseString;

        #region TouchDirectoryHelper
        /// <summary>
        /// Factory set by TouchDirectoryHelper. It is consulted only while no helper is cached yet.
        /// </summary>
        private Func<DirectoryHelper> _gettter_DirectoryHelper;
        /// <summary>
        /// Once set, this helper is reused for the rest of this parser's life.
        /// </summary>
        private DirectoryHelper _directoryHelper;
        private DirectoryHelper GetDirectoryHelper()
        {
            if (_directoryHelper != null) return _directoryHelper;
            var helper = _gettter_DirectoryHelper?.Invoke();
            // A helper returned by the factory is cached; a null result falls through to the
            // SQLite fallback.
            if (helper != null) return _directoryHelper = helper;
            // The read-only SQLite connection is opened just to build the helper and is disposed
            // when the using block ends.
            using (var sqlite = DefaultIO.CreateReadonlySQLite())
                return _directoryHelper = sqlite.CreateDirectoryHelper();
        }
        /// <summary>
        /// Takes effect only if called before the first deep-directory lookup, because a cached
        /// helper is returned without calling the factory. It returns this so it can be chained
        /// after Parse.
        /// </summary>
        public QueryParser TouchDirectoryHelper(Func<DirectoryHelper> fn)
        {
            _gettter_DirectoryHelper = fn;
            return this;
        }
        #endregion    

        /// <summary>
        /// Ordered pairs that drive every getter. Free words use FREEWORD_KEY as their key, filters
        /// use attribute names, and control entries use keys beginning with '-'. Duplicate keys are
        /// allowed: getters such as GetIds yield once per entry, while IsFavoriteOnly stops at the
        /// first match.
        /// </summary>
        public List<Pair<string, string>> Words = new List<Pair<string, string>>();
        /// <summary>
        /// Holds only bare "--name" words without '=' from Parse(string). ExistsOption and
        /// BuildHashSource read it; the ToString methods do not write it out.
        /// </summary>
        public List<Pair<string, string>> Options = new List<Pair<string, string>>();
        /// <summary>
        /// Types that GetSubTypes yields ahead of those found in --type entries.
        /// </summary>
        private List<SubTypes> _types = new List<SubTypes>();

        /// <summary>
        /// クエリ記法を文字列に戻す。
        /// </summary>
        /// <returns>クエリ記法に則した文字列</returns>
        /// 行われること：
        /// <list type="bullet">
        /// <item>通常の検索文字はそのまま出力する <c>+ - = :</c></item>
        /// <item>フリーワードは記号で囲んで <c>"</c> 半角スペースを <c>+</c> に変換する</item>
        /// <item>属性指定検索の内、存在属性に同じ値があるもの以外はそのまま出力(重複)される</item>
        /// </list>
        public override string ToString()
        {
            // Entries are written in list order. Options are not included, so a parsed bare
            // "--flag" is lost on a round trip through this string.
            var a = new List<string>();
            foreach (var e in Words)
                if (e.Type1 == FREEWORD_KEY)
                    a.Add(e.Type2.ToWordQuart());
                else
                    a.Add($"{e.Type1.ToWordQuart()}={e.Type2.ToWordQuart()}");
            return string.Join(" ", a.ToArray());
        }
        /// <summary>
        /// クエリ記法を出力する。ただしパラメータオプションは出力しない。
        /// </summary>
        /// <returns>パラメータオプション以外のクエリ記法文字列</returns>
        public string ToString_withoutParameters()
        {
            // Drops every key beginning with "--" but keeps single-dash keys such as -d, -f and
            // -fav.
            var a = new List<string>();
            foreach (var e in Words)
                if (e.Type1 == FREEWORD_KEY)
                    a.Add(e.Type2.ToWordQuart());
                else if (e.Type1.StartsWith("--"))
                    continue;
                else
                    a.Add($"{e.Type1.ToWordQuart()}={e.Type2.ToWordQuart()}");
            return string.Join(" ", a.ToArray());
        }

        /// <summary>
        /// 順序指定を行わず出力する
        /// </summary>
        /// <param name="remove_order_name">オーダー指定句を空白に置き換えるか</param>
        /// <returns>クエリ記法</returns>
        public string ToOrderlessString(bool remove_order_name = false)
        {
            var a = new List<string>();
            foreach (var e in Words)
                if (e.Type1 == FREEWORD_KEY)
                    a.Add(e.Type2.ToWordQuart());
                else switch (e.Type1)
                    {
                        case "--order":
                        case "--sort":
                            if (remove_order_name) continue;
                            // Only the direction sign is removed, so --order=-Write becomes
                            // --order=Write. Two queries that differ only in direction therefore
                            // give the same text.
                            switch (e.Type2.FirstOrDefault())
                            {
                                case '+':
                                case '-':
                                    a.Add($"{e.Type1.ToWordQuart()}={e.Type2.Substring(1).ToWordQuart()}");
                                    break;
                                default:
                                    a.Add($"{e.Type1.ToWordQuart()}={e.Type2.ToWordQuart()}");
                                    break;
                            }
                        break;
                        // Category, manufacturer and package filters are left out entirely.
                        case "--category0":
                        case "--category1":
                        case "--category2":
                        case "--category3":
                        case "--manufacturers":
                        case "--packages":
                        continue;
                        default:
                            a.Add($"{e.Type1.ToWordQuart()}={e.Type2.ToWordQuart()}");
                            break;
                    }
            return string.Join(" ", a.ToArray());
        }

        /// <summary>
        /// アイテム名の正当性を査定した結果
        /// </summary>
        /// <param name="a"></param>
        /// <returns>
        /// 成功時は <see cref="true"/>
        /// 失敗時は <see cref="false"/>
        /// </returns>
        static bool IsObjectTypeItem(string a)
        {
            // Ten names are recognised. Aliases that GetSubTypes also accepts, such as
            // "components" or "foot_prints", are not, so Parse turns them into free words.
            switch (a)
            {
                //リストにある場合
                case "projects":
                case "libraries":
                case "symbols":
                case "pins":
                case "ports":
                case "powers":
                case "frames":
                case "footprints":
                case "deviceblocks":
                case "envs":
                    return true;
                //リストにない場合
                default:
                    return false;
            }
        }

        /// <summary>
        /// 検索オプションの正当性を査定した結果
        /// </summary>
        /// <param name="options">オプション内容のリスト</param>
        /// <returns>
        /// 成功時は <see cref="true"/>
        /// 失敗時は <see cref="false"/>
        /// </returns>
        public bool ExistsOption(params string[] options)
        {
            // A null argument becomes an empty set and gives false, and a null option key is
            // compared as an empty string. Only Options is searched, so a --name=value word stored
            // in Words is not found here.
            var cache = new HashSet<string>(options ?? new string[] { });
            foreach (var e in Options)
                if (cache.Contains(e.Type1 ?? ""))
                    return true;
            return false;
        }

        /// <summary>
        /// orderを含むクエリ移行対応用
        /// </summary>
        public void RemoveOrderBy()
        {
            // The loop runs over a copy because removing from Words while enumerating it directly
            // would throw InvalidOperationException.
            foreach (var e in Words.ToArray())
                switch (e.Type1)
                {
                    case "--order":
                    case "--sort":
                        Words.Remove(e);
                        break;
                }
        }

        /// <summary>
        /// 指定したIDを含む検索クエリをセットする
        /// </summary>
        /// <param name="id">設定項目ID</param>
        public void AddID(string id)
        {
            // The ID is stored under --id, the key GetIds reads. The value is not checked to be an
            // ObjectId.
            Words.Add(Pair.New("--id", id));
        }

        /// <summary>
        /// 検索条件
        /// </summary>
        /// <param name="name">オプション名</param>
        /// <param name="value">属性値</param>
        /// <param name="option">検索条件</param>
        public void AddAttribute(string name, string value, MatchOperatorType option)
        {
            // The anchors follow the syntax GetAttributes decodes: Equals with "DIP" stores
            // "^DIP$", which reads back as ("DIP", Equals). A null option, or a bit type outside
            // these four, leaves the value as is, and it reads back as Contains.
            switch (option?.ToBitType())
            {
                case MatchOperatorType.BitType.Contains: value = $"{value}"; break;
                case MatchOperatorType.BitType.Equals: value = $"^{value}$"; break;
                case MatchOperatorType.BitType.StartWith: value = $"^{value}"; break;
                case MatchOperatorType.BitType.EndWith: value = $"{value}$"; break;
            }
            Words.Add(Pair.New(name, value));
        }
        /// <summary>
        /// 同ディレクトリ内の検索条件
        /// </summary>
        /// <param name="id">ディレクトリを指定するID</param>
        /// <param name="deep_search">深さ指定</param>
        public void AddDirectoryID(string id, bool deep_search)
        {
            // GetDirectoryIDs and GetDeepDirectoryIDs expand -dd entries to the directory and its
            // children. GetDirectoryIDs returns -d entries as given.
            if (deep_search) Words.Add(Pair.New("-dd", id));
            else Words.Add(Pair.New("-d", id));
        }



        /// <summary>
        /// フリーワードを設定する。
        /// </summary>
        /// <param name="word">フリーワード</param>
        public void AddFreeWord(string word)
        {
            // GetFreeWords decodes free words with the same ^ and $ anchors as attributes, and
            // GetModifireDate also tries them as relative dates.
            Words.Add(Pair.New(FREEWORD_KEY, word));
        }
        /// <summary>
        /// 名称の一部を指定して検索
        /// </summary>
        /// <param name="name">検索エンジンに渡す名前</param>
        /// <param name="perfect_match">置換エンジンの設定　デフォルトは完全一致</param>
        public void AddFileName(string name, bool perfect_match = true)
        {
            // With perfect_match, "abc" is stored as "^abc$" and GetFileNames returns ("abc",
            // Equals). Because GetFileNames splits on ',', a name containing a comma comes back as
            // several names.
            if (perfect_match) name = $"^{name}$";
            Words.Add(Pair.New("-f", name));
        }
        /// <summary>
        /// お気に入りのみを検索に含めるか
        /// </summary>
        /// <param name="use">オンかオフか</param>
        public void SetFavoriteOnly(bool use)
        {
            // Both spellings are removed first so at most one flag remains. Turning the flag off
            // leaves no entry, which IsFavoriteOnly reads as false.
            foreach (var i in Words.ToArray())
                switch (i.Type1)
                {
                    case "-fav":
                    case "--favorite":
                        Words.Remove(i);
                        break;
                }
            if (use)//trueならonで、falseならoff
                Words.Add(Pair.New("-fav", "1"));
        }
        /// <summary>
        /// アイテムの種類を設定する
        /// </summary>
        /// <param name="subtype">アイテムの種類</param>
        public void AddSubtype(SubTypes subtype)
        {
            // The enum member name is stored under --type.
            Words.Add(Pair.New("--type", subtype.ToString()));
        }
        /// <summary>
        /// 照合を行う文字列を関連させる
        /// </summary>
        /// <param name="light">照合を行う文字列</param>
        public void Lighting(string light)
        {
            // Stored under --shadow. BuildHashSource drops these entries when an explicit shadow
            // is passed to it.
            Words.Add(Pair.New("--shadow", light));
        }
        /// <summary>
        /// 表示件数を制限する
        /// </summary>
        /// <param name="value">表示件数</param>
        public void SetLimit(int? value)
        {
            // Removing before adding keeps a single --limit entry: SetLimit(50) followed by
            // SetLimit(100) leaves only --limit=100, and null removes the entry.
            Words.RemoveAll(a => a.Type1 == "--limit");
            if (value.HasValue) Words.Add(Pair.New("--limit", $"{value}"));
        }
        /// <summary>
        /// 表示開始点を調整する
        /// </summary>
        /// <param name="value">オフセット値、nullを指定すると未設定とみなす</param>
        public void SetOffset(int? value)
        {
            // Same replace-or-clear rule as SetLimit, applied to --offset.
            Words.RemoveAll(a => a.Type1 == "--offset");
            if (value.HasValue) Words.Add(Pair.New("--offset", $"{value}"));
        }

        /// <summary>
        /// ディレクトリID指定で探す対象の値を全て取得する
        /// </summary>
        /// <returns>ディレクトリID</returns>
        public IEnumerable<string> GetDirectoryIDs()
        {
            foreach (var e in Words)
                switch (e.Type1)
                {
                    case "--directory":
                    case "--directories":
                    case "-dir":
                    case "-d":
                        // A value may hold several comma-separated IDs. Each is trimmed and
                        // returned without checking that the directory exists.
                        foreach (var id in e.Type2.Split(','))
                            if (id.IsEmpty()) continue;
                            else yield return id.Trim();
                        
                        break;
                    case "--deep-directory":
                    case "--deep-directories":
                    case "-dd":
                        // The helper is fetched only when a deep entry is actually reached, so a
                        // query without one never opens the SQLite fallback. IDs unknown to the
                        // helper are skipped; a known ID is yielded first, followed by every ID
                        // that Childs returns for it. The results are not deduplicated.
                        var helper = GetDirectoryHelper();
                        foreach (var id in e.Type2.Split(','))
                        {
                            if (id.IsEmpty()) continue;

                            var finded = helper.At(id.Trim());
                            if (finded == null) continue;

                            yield return finded.ID;

                            foreach (var next in helper.Childs(finded.ID))
                                yield return next;
                        }
                        break;
                }
            yield break;
        }

        /// <summary>
        /// ディレクトリID指定で探す対象の値を、同階層内を含めて全て取得する
        /// </summary>
        /// <returns>ディレクトリID</returns>
        public IEnumerable<string> GetDeepDirectoryIDs()
        {
            // Uses the same expansion as the deep branch of GetDirectoryIDs but ignores the
            // shallow -d style keys.
            foreach (var e in Words)
                switch (e.Type1)
                {
                    case "--deep-directory":
                    case "--deep-directories":
                    case "-dd":
                        var helper = GetDirectoryHelper();
                        foreach (var id in e.Type2.Split(','))
                        {
                            if (id.IsEmpty()) continue;

                            var finded = helper.At(id.Trim());
                            if (finded == null) continue;

                            yield return finded.ID;

                            foreach (var next in helper.Childs(finded.ID))
                                yield return next;
                        }
                        break;
                }
            yield break;

        }
        /// <summary>
        /// パスの一部を指定して検索
        /// </summary>
        /// <returns>放り込んだ値、正規表現で解析するための記号は付属している。</returns>
        public IEnumerable<Pair<string, MatchOperatorType>> GetFileNames()
        {
            foreach (var e in Words)
                switch (e.Type1)
                {
                    case "--file":
                    case "-f":
                        var splited_values = e.Type2.Split(',');
                        foreach (var v in splited_values)
                        {
                            var value = v.ToTrimOrEmpty();
                            if (value.IsEmpty()) continue;

                            // A leading ^ with a trailing $ means Equals, so "^abc$" gives ("abc",
                            // Equals). A leading ^ alone means StartWith, a trailing $ alone means
                            // EndWith, and no anchor means Contains. A value of just "^" gives
                            // ("", StartWith).
                            switch (value.FirstOrDefault(), value.LastOrDefault())
                            {
                                case ('^', '$'):
                                    yield return Pair.New(value.Substring(1, value.Length - 2), MatchOperatorType.Equals);
                                    break;
                                case ('^', _):
                                    yield return Pair.New(value.Substring(1, value.Length - 1), MatchOperatorType.StartWith);
                                    break;
                                case (_, '$'):
                                    yield return Pair.New(value.Substring(0, value.Length - 1), MatchOperatorType.EndWith);
                                    break;
                                default:
                                    yield return Pair.New(value.Substring(0, value.Length), MatchOperatorType.Contains);
                                    break;
                            }
                        }
                        break;
                }
            yield break;
        }
        /// <summary>
        /// アイテムのIDを全て獲得する
        /// </summary>
        /// <returns>アイテムのID</returns>
        public IEnumerable<string> GetIds()
        {
            // Values are returned verbatim, one per entry, without splitting on commas.
            foreach (var e in Words)
                switch (e.Type1)
                {
                    case "-id":
                    case "--id":
                        yield return e.Type2;
                        break;
                }
            yield break;
        }
        /// <summary>
        /// フリーワードを全て取得する。
        /// </summary>
        /// <returns>フリーワード</returns>
        public IEnumerable<Pair<string, MatchOperatorType>> GetFreeWords()
        {
            foreach (var e in Words)
                switch (e.Type1)
                {
                    case FREEWORD_KEY:
                        var value = e.Type2;

                        // Uses the same anchor decoding as GetFileNames but without comma
                        // splitting. An empty free word reads as ("", Contains).
                        switch (value.FirstOrDefault(), value.LastOrDefault())
                        {
                            case ('^', '$'):
                                yield return Pair.New(value.Substring(1, value.Length - 2), MatchOperatorType.Equals);
                                break;
                            case ('^', _):
                                yield return Pair.New(value.Substring(1, value.Length - 1), MatchOperatorType.StartWith);
                                break;
                            case (_, '$'):
                                yield return Pair.New(value.Substring(0, value.Length - 1), MatchOperatorType.EndWith);
                                break;
                            default:
                                yield return Pair.New(value.Substring(0, value.Length), MatchOperatorType.Contains);
                                break;
                        }
                        break;
                }
            yield break;
        }
        /// <summary>
        /// 属性を全て获得する。
        /// </summary>
        /// <returns>属性</returns>
        /// <remarks><see cref="Pair.Type1">属性指定のItem1の値</see>は常に<c>"属性名"</c>となる。</remarks>
        public IEnumerable<Pair<string, string, MatchOperatorType>> GetAttributes()
        {
            foreach (var e in Words)
            {
                var name = e.Type1;
                var value = e.Type2;

                // NoMount is an inverted alias of ExportBom. The name is swapped, and a sed-style
                // case-insensitive pattern rewrites true in the value to False (the text of
                // {false}), or false to True, so NoMount=true is searched as ExportBom=False. When
                // the value contains both words, only the true branch applies.
                if (name == DefinitionedAttribute.NoMount.ToString())
                {
                    name = DefinitionedAttribute.ExportBom.ToString();
                    if (value.ToStringOrEmpty().IndexOf("true", StringComparison.OrdinalIgnoreCase) >= 0)
                        value = value.Sed($"/true/{false}/i");
                    else if (value.ToStringOrEmpty().IndexOf("false", StringComparison.OrdinalIgnoreCase) >= 0)
                        value = value.Sed($"/false/{true}/i");
                }
                else if (name == DefinitionedAttribute.MechanismElement.ToString())
                {
                    // MechanismElement is handled the same way against ExportNet.
                    name = DefinitionedAttribute.ExportNet.ToString();
                    if (value.ToStringOrEmpty().IndexOf("true", StringComparison.OrdinalIgnoreCase) >= 0)
                        value = value.Sed($"/true/{false}/i");
                    else if (value.ToStringOrEmpty().IndexOf("false", StringComparison.OrdinalIgnoreCase) >= 0)
                        value = value.Sed($"/false/{true}/i");
                }
                else if (name == DefinitionedAttribute.ElectricalPartType.ViewName)
                    name = DefinitionedAttribute.ElectricalPartType.ToString();
                else if (name == DefinitionedAttribute.MountType.ViewName)
                    name = DefinitionedAttribute.MountType.ToString();

                // Display names of ElectricalPartType and MountType have been mapped above to
                // their internal names. Free words and any key beginning with '-' (such as --order
                // or -d) are not attributes and are skipped.
                if (name == FREEWORD_KEY || name.FirstOrDefault() == '-') continue;

                // 方式=^DIP$ yields (方式, DIP, Equals), and 方式=P$ yields (方式, P, EndWith).
                switch (value.FirstOrDefault(), value.LastOrDefault())
                {
                    case ('^', '$'):
                        yield return Pair.New(name, value.Substring(1, value.Length - 2), MatchOperatorType.Equals);
                        break;
                    case ('^', _):
                        yield return Pair.New(name, value.Substring(1, value.Length - 1), MatchOperatorType.StartWith);
                        break;
                    case (_, '$'):
                        yield return Pair.New(name, value.Substring(0, value.Length - 1), MatchOperatorType.EndWith);
                        break;
                    default:
                        yield return Pair.New(name, value.Substring(0, value.Length), MatchOperatorType.Contains);
                        break;
                }
            }

            yield break;
        }

        /// <summary>
        /// 期間を全て獲得する
        /// </summary>
        /// <returns>期間</returns>
        public IEnumerable<Pair<DateTime, DateTime>> GetModifireDate()
        {
            // Relative dates are read both from free words and from the date keys. Each entry that
            // parses gives one range; entries that don't parse are ignored.
            foreach (var e in Words)
                switch (e.Type1)
                {
                    case FREEWORD_KEY:
                        var date = VariableElapsedDate(e.Type2.ToTrimOrEmpty());
                        if (date != null)
                        {
                            yield return date;
                        }
                        break;
                    case "-upt":
                    case "-mod":
                    case "-date":
                    case "--date":
                    case "--update":
                        var date2 = VariableElapsedDate(e.Type2.ToTrimOrEmpty());
                        if (date2 != null)
                        {
                            yield return date2;
                        }
                        break;
                }
            yield break;
        }
        /// <summary>
        /// 検索クエリがお気に入りのみに絞っているかどうか
        /// </summary>
        /// <returns><see cref="true"/>でお気に入りのみに絞っている。</returns>
        public bool IsFavoriteOnly()
        {
            // Only the first favorite entry counts. Its value is read with ToBool3, and a null
            // result counts as false.
            foreach (var e in Words)
                switch (e.Type1)
                {
                    case "-fav":
                    case "--favorite":
                        return e.Type2.ToBool3() ?? false;
                }
            return false;
        }
        /// <summary>
        /// 検索クエリに子カテゴリを含めないを含めないかどうか
        /// </summary>
        /// <returns><see cref="true"/>でお子カテゴリを含めない</returns>
        public bool IsIgnoreLinkObjects()
        {
            // The first --ignore_link_objects entry decides the result, with a null ToBool3 result
            // counting as false.
            foreach (var e in Words)
                switch (e.Type1)
                {
                    case "--ignore_link_objects":
                        {
                            var parameter = e.Type2;
                            return parameter.ToBool3() ?? false;
                        }
                }
            return false;
        }
        /// <summary>
        /// お気に入りを参照するかどうかを判断する
        /// </summary>
        /// <returns>参照するかどうか</returns>
        public bool UseFavorite()
        {
            // Returns true when sorting by Favorite in any direction, or when any favorite flag
            // reads true. Unlike IsFavoriteOnly, a false or unreadable flag moves on to the next
            // entry instead of ending the search.
            foreach (var e in Words)
                switch (e.Type1)
                {
                    case "--order":
                    case "--sort":
                        switch (e.Type2.ToStringOrEmpty())
                        {
                            case "-Favorite":
                            case "+Favorite":
                            case "Favorite":
                                return true;
                        }
                        break;
                    case "--favorite":
                    case "-fav":
                        {
                            var value = e.Type2.ToBool3();
                            if (!value.GetValueOrDefault()) continue;
                            return true;
                        }
                }
            return false;
        }
        /// <summary>
        /// Hashes the loose-order source, keeping any stored --shadow entries, followed by the
        /// subtype names in the given order. The same query with different subtype arrays therefore
        /// gets different keys.
        /// </summary>
        public string MD5(SubTypes[] subtypes)
        {
            return (BuildHashSource(null, false) + " " + string.Join(" ", subtypes.Select(a => a.ToString()))).ToMD5();
        }
        /// <summary>
        /// An explicit shadow replaces the stored --shadow entries in the hash, and order_strict
        /// makes the sort direction part of the key.
        /// </summary>
        public string MD5(string shadow = null, bool order_strict = false)
        {
            return BuildHashSource(shadow, order_strict).ToMD5();
        }
        /// <summary>
        /// Entries are collected in a set and sorted before joining, so duplicates and word order
        /// don't change the result: "a b" and "b a" produce the same source. Free words appear as
        /// trimmed text, and other entries as key="value".
        /// </summary>
        private string BuildHashSource(string shadow = null, bool order_strict = false)
        {
            var parameters = new HashSet<string>();
            foreach (var e in Words)
                switch (e.Type1)
                {
                    case FREEWORD_KEY:
                        parameters.Add(e.Type2.ToStringOrEmpty().Trim());
                        break;
                    case "--shadow":
                        // When a shadow is passed, stored shadow entries are skipped here and the
                        // passed one is added after the loop.
                        if (shadow != null) break;
                        parameters.Add($"{e.Type1}=\"{e.Type2}\"");
                        break;
                    case "--order":
                    case "--sort":
                        // In loose mode, +Write, -Write and Write all become the same --order
                        // entry, so ascending and descending queries share a hash. Strict mode
                        // keeps the sign.
                        if (order_strict)
                        {
                            parameters.Add($"{e.Type1}=\"{e.Type2}\"");
                            break;
                        }
                        {
                            switch (e.Type2.FirstOrDefault())
                            {
                                case '+':
                                    parameters.Add($"{e.Type1.ToWordQuart()}={e.Type2.Substring(1).ToWordQuart()}");
                                    break;
                                case '-':
                                    parameters.Add($"{e.Type1.ToWordQuart()}={e.Type2.Substring(1).ToWordQuart()}");
                                    break;
                                default:
                                    parameters.Add($"{e.Type1.ToWordQuart()}={e.Type2.ToWordQuart()}");
                                    break;
                            }
                        }
                        break;
                    default:
                        parameters.Add($"{e.Type1}=\"{e.Type2}\"");
                        break;
                }
            // Option values are written without quotes, unlike Words entries.
            foreach (var e in Options)
                parameters.Add($"{e.Type1}={e.Type2}");
            if (shadow != null)
                parameters.Add($"--shadow=\"{shadow}\"");
            var cache = parameters.ToList();
            cache.Sort();
            return string.Join(" ", cache.ToArray());
        }
        /// <summary>
        /// アイテムの種類を全て取得する
        /// </summary>
        /// <returns>アイテムの種類</returns>
        public IEnumerable<SubTypes> GetSubTypes()
        {
            foreach (var type in _types)
                yield return type;

            foreach (var e in Words)
                switch (e.Type1)
                {
                    case "-t":
                    case "--type":
                        // Values are comma-separated. "components" is an alias for libraries, and
                        // footprints or foot_prints yields both foot_prints and ipc_foot_prints.
                        // The results are not deduplicated.
                        foreach (var v in e.Type2.ToStringOrEmpty().Split(','))
                            switch (v)
                            {
                                case "projects":
                                    yield return SubTypes.projects;
                                    break;
                                case "components":
                                case "libraries":
                                    yield return SubTypes.libraries;
                                    break;
                                case "symbols":
                                    yield return SubTypes.symbols;
                                    break;
                                case "pins":
                                    yield return SubTypes.pins;
                                    break;
                                case "ports":
                                    yield return SubTypes.port_pins;
                                    break;
                                case "powers":
                                    yield return SubTypes.power_pins;
                                    break;
                                case "frames":
                                    yield return SubTypes.frames;
                                    break;
                                case "footprints":
                                case "foot_prints":
                                    yield return SubTypes.foot_prints;
                                    yield return SubTypes.ipc_foot_prints;
                                    break;
                                case "envs":
                                    yield return SubTypes.envs;
                                    break;
                                case "deviceblocks":
                                    yield return SubTypes.deviceblocks;
                                    break;
                                default:
                                    // Any other value is tried as a number through OrDefault. When
                                    // it returns -1, the default passed here, nothing is yielded;
                                    // otherwise the number is cast to SubTypes without checking
                                    // that it names a member.
                                    var number = v.OrDefault(-1);
                                    if (number != -1)
                                        yield return (SubTypes)number;
                                    break;
                            }
                        break;
                }
            yield break;
        }
        /// <summary>
        /// 並び順の指定を全て取得する
        /// </summary>
        /// <returns>並び替える項目名と方向</returns>
        public IEnumerable<Pair<string, SortDirectionType.BitType>> OrderBy()
        {
            foreach (var e in Words)
                switch (e.Type1)
                {
                    case "--order":
                    case "--sort":
                        var value = e.Type2.ToStringOrEmpty();
                        // A leading '+' or no sign gives ascending, and '-' gives descending:
                        // "-Write" yields ("Write", Descending) and "Name" yields ("Name",
                        // Ascending). Because Parse stores "/name" as a plain --order value,
                        // "/-Write" also sorts descending. An empty value gives ("", Ascending).
                        switch (value.FirstOrDefault())
                        {
                            case '+':
                                yield return Pair.New(value.Substring(1), SortDirectionType.Ascending.ToBitType());
                                break;
                            case '-':
                                yield return Pair.New(value.Substring(1), SortDirectionType.Descending.ToBitType());
                                break;
                            default:
                                yield return Pair.New(value.Substring(0), SortDirectionType.Ascending.ToBitType());
                                break;
                        }
                        break;
                }
            yield break;
        }
        /// <summary>
        /// 可変日付表記を処理する
        /// </summary>
        /// <param name="a">クエリ文字列</param>
        /// <returns>指定した期間、不正な場合は<see cref="null"/></returns>
        static Pair<DateTime, DateTime> VariableElapsedDate(string a)
        {
            // Case and surrounding spaces are ignored, so " Today " is accepted.
            a = a.ToTrimOrEmpty().ToLower();
            switch (a)
            {
                //特別指令
                case "today":
                    // "today" covers the span from this midnight to the next.
                    return Pair.New(DateTime.Today, DateTime.Today.AddDays(1));
                default:

                    // Suffixes are tried in list order, and the first whose prefix parses as an
                    // integer wins. "3days" does not end with "day" and matches "days", giving 3.
                    // "5month" reaches "month" before the short "h". Text with no number, such as
                    // "days", fails every suffix.
                    foreach (var e in new string[] { "hour", "day", "days", "week", "weeks", "month", "months", "year", "years", "h", })
                        if (a.EndsWith(e) && int.TryParse(a.Substring(0, a.IndexOf(e)).ToTrimOrEmpty(), out int value))
                        {
                            // A negative count selects everything older than the span: "-3days"
                            // gives (DateTime.MinValue, now minus 3 days).
                            if (value < 0)
                                switch (e)
                                {
                                    case "today":
                                        return Pair.New(DateTime.Today, DateTime.Today.AddDays(1));
                                    case "hour":
                                    case "h":
                                        return Pair.New(DateTime.MinValue, DateTime.Now.AddHours(value));
                                    case "day":
                                    case "days":
                                        return Pair.New(DateTime.MinValue, DateTime.Now.AddDays(value));
                                    case "week":
                                    case "weeks":
                                        return Pair.New(DateTime.MinValue, DateTime.Now.AddDays(value * 7));
                                    case "month":
                                    case "months":
                                        return Pair.New(DateTime.MinValue, DateTime.Now.AddMonths(value));
                                    case "year":
                                    case "years":
                                        return Pair.New(DateTime.MinValue, DateTime.Now.AddYears(value));
                                }
                            else
                                switch (e)
                                {
                                    // A zero or positive count gives a range that ends now and
                                    // starts at today's midnight minus the span. "2days" starts
                                    // two midnights back, "2h" starts at 22:00 yesterday, and
                                    // "0days" starts at today's midnight.
                                    case "today":
                                        return Pair.New(DateTime.Today, DateTime.Today.AddDays(1));
                                    case "hour":
                                    case "h":
                                        return Pair.New(DateTime.Today.AddHours(-value), DateTime.Now);
                                    case "day":
                                    case "days":
                                        return Pair.New(DateTime.Today.AddDays(-value), DateTime.Now);
                                    case "week":
                                    case "weeks":
                                        return Pair.New(DateTime.Today.AddDays(-value * 7), DateTime.Now);
                                    case "month":
                                    case "months":
                                        return Pair.New(DateTime.Today.AddMonths(-value), DateTime.Now);
                                    case "year":
                                    case "years":
                                        return Pair.New(DateTime.Today.AddYears(-value), DateTime.Now);
                                }
                        }
                    break;
            }
            // Anything else, including an empty string, returns null, which Parse takes to mean
            // the word is not a date.
            return null;
        }
    }
}
