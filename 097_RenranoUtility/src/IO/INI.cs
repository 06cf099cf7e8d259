/*
 * Reads a line-based key/value text file into a root Section and a list of named Sections kept in
 * file order, and writes that structure back in the same shape. The root Section holds the entries
 * that come before the first bracketed header. LoadContent switches the current section whenever a
 * header line appears. WriteToFile emits the root entries first, then each section under its
 * header. Load and Write map a Consts value to a fixed file location and delegate to LoadContent
 * and WriteToFile. Section.at and Section.each ignore letter case, while Section.set compares keys
 * exactly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Diagnostics;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using System.Reflection;

namespace Renrano.Utility.IO
{
    /// <summary>
    /// INI ファイルの読み書きを担当するクラス
    /// </summary>
    public class INI
    {
        /// <summary>
        /// セクションの集合
        /// </summary>
        public List<Section> sections
        {
            get;
            private set;
        }

        /// <summary>
        /// ルートセクション
        /// </summary>
        public Section root
        {
            get;
            private set;
        }

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public INI()
        {
            // Starts empty. sections only ever holds bracketed sections, never the root, so a
            // fresh instance writes nothing.
            sections = new List<Section>();
            root = new Section();
        }

        /// <summary>
        /// ファイルからデータを読み込む
        /// </summary>
        /// <param name="path">ファイルのパス</param>
        /// <returns>読み込んだデータ</returns>
        /// <exception cref="FileNotFoundException">ファイルが存在しないとき</exception>
        /// <exception cref="UnauthorizedAccessException">アクセス権限がないとき</exception>
        /// <exception cref="DirectoryNotFoundException">パスの指定が不正</exception>
        /// <exception cref="IOException">その他</exception>
        public static INI LoadContent(string path)
        {
            // Defaults to UTF-8 and otherwise behaves exactly like the two-argument overload,
            // including returning null on failure.
            return LoadContent(path, System.Text.Encoding.UTF8);
        }

        /// <summary>
        /// ファイルからデータを読み込む
        /// </summary>
        /// <param name="path">ファイルのパス</param>
        /// <param name="enc">文字エンコーディング</param>
        /// <returns>読み込んだデータ</returns>
        /// <exception cref="FileNotFoundException">ファイルが存在しないとき</exception>
        /// <exception cref="UnauthorizedAccessException">アクセス権限がないとき</exception>
        /// <exception cref="DirectoryNotFoundException">パスの指定が不正</exception>
        /// <exception cref="IOException">その他</exception>
        public static INI LoadContent(string path, System.Text.Encoding enc)
        {
            // A missing file returns null early, and any exception while opening or reading lands
            // in the empty catch, so callers get null rather than an exception.
            try
            {
                if (!File.Exists(path))
                {
                    return null;
                }

                //  返却する値初期化
                INI retval = new INI();

                //  ファイルオープンする
                //  読み取りでオープンする
                //  読み取りで共有とする
                using (FileStream fs = new FileStream(
                    path, FileMode.Open, FileAccess.Read)
                    )
                {
                    //  ストリームが確保できたらリーダに変換
                    using (StreamReader sr = new StreamReader(fs,
                        enc ?? System.Text.Encoding.UTF8)
                        )
                    {
                        // Entries go to the root until the first header line is seen; after that,
                        // each entry goes to the most recently opened section.
                        Section curr_sec = retval.root;

                        string line = String.Empty;

                        // The loop ends after the pass in which ReadLine returns null, and the
                        // null check below keeps that last pass from doing anything.
                        while (line != null)
                        {
                            //  1行取得する
                            line = sr.ReadLine();

                            // Lines whose first character appears in SpecialChars.ALL_NEWLINE are
                            // skipped. Every other line is tried first as a key/value pair and,
                            // failing that, as a section header.
                            if (line != null && -1 == SpecialChars.ALL_NEWLINE.IndexOf(line.FirstOrDefault()))
                            {
                                // ToKeyValuePair yields a nullable pair, and null marks a line
                                // that is not taken as a key/value pair, which lets header lines
                                // reach the bracket check below.
                                var kv = line.ToKeyValuePair(SpecialChars.INI_KEYVALUE_SEPERATOR);

                                if (kv != null)
                                {
                                    // Duplicate keys are not merged: each occurrence is appended,
                                    // so a key repeated in one section yields several Attributes,
                                    // all reachable through Section.each.
                                    Attribute current_attr = Attribute.Create(
                                        kv.Value.Key, kv.Value.Value
                                        );

                                    curr_sec?.attributes.Add(current_attr);
                                }

                                if (kv == null)
                                {
                                    String line_trim_ext = line.ToTrimOrEmpty();

                                    // A header is recognised only when the trimmed line starts
                                    // with '[' and ends with ']'. Any other line that is not a
                                    // key/value pair is dropped without notice.
                                    if ((line_trim_ext.FirstOrDefault() == '[') &&
                                         line_trim_ext.LastOrDefault() == ']')
                                    {
                                        // Strips the brackets and trims again. For example, "[ Net
                                        // ]" gives the substring " Net " and then the name "Net".
                                        curr_sec = Section.Create(line_trim_ext.Substring(
                                            startIndex: 1, length: (line_trim_ext.Length - 2)
                                            ).ToTrimOrEmpty());

                                        // A repeated header creates a second Section with the same
                                        // name instead of reopening the first, and at() later
                                        // returns only the earlier one.
                                        retval.sections.Add(curr_sec);
                                    }
                                }
                            }
                        }
                    }
                }

                return retval;
            }
            catch
            {

            }

            return null;
        }


        /// <summary>
        /// 指定したセクションを検索して返す.
        /// </summary>
        /// <param name="section_name">セクション名.</param>
        /// <returns>検索結果、見つからなかった場合はnull.</returns>
        public Section at(string section_name)
        {
            // Linear search with exact, case-sensitive name comparison. The first match in list
            // order wins, and the root is never found this way because set keeps it out of
            // sections.
            foreach (Section section in sections)
            {
                if (section.name == section_name)
                {
                    return section;
                }
            }
            return null;
        }

        /// <summary>
        /// セクションを設定する.
        /// </summary>
        /// <param name="sec"></param>
        public void set(Section sec)
        {
            // A null argument is ignored. A section with an empty name replaces the root
            // wholesale, discarding the previous root entries.
            if (sec == null)
            {
                return;
            }

            if (sec.name.IsEmpty())
            {
                root = sec;
                return;
            }

            // Replacing a same-named section removes the first match and appends the new one, so
            // that section moves to the end of the write order. Returning right after Remove keeps
            // enumeration from continuing over the modified list.
            foreach (Section section in sections)
            {
                if (section.name == sec.name)
                {
                    sections.Remove(section);
                    sections.Add(sec);
                    return;
                }
            }

            sections.Add(sec);
        }

        /// <summary>
        /// このインスタンスを指定したパスに書き込む.
        /// </summary>
        /// <param name="path">パス.</param>
        public void WriteToFile(String path)
        {
            // Any failure, such as a bad path or missing permissions, is logged through
            // Debug.Logger and not rethrown, so callers cannot tell whether the file was written.
            try
            {
                // Append is false, so an existing file is overwritten, always in UTF-8 whatever
                // encoding was used to load it.
                using (var writer = new StreamWriter(path, false, System.Text.Encoding.UTF8))
                {
                    // Root entries come first with no header, matching how LoadContent assigns
                    // lines before the first header to the root.
                    foreach (var attribute in root.attributes)
                    {
                        writer.WriteLine("{0}={1}", attribute.key, attribute.value.ToWordQuart());
                    }

                    foreach (var section in sections)
                    {
                        // Writes a blank separator line and then the bracketed name, the header
                        // form LoadContent turns back into a Section.
                        writer.WriteLine("");
                        writer.WriteLine("[{0}]", section.name);

                        foreach (var attribute in section.attributes)
                        {
                            writer.WriteLine("{0}={1}", attribute.key, attribute.value.ToWordQuart());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Logger.Default.Out("INI file write failed.\nReason:{0}", ex.ToString());
            }
        }

        /// <summary>
        /// 定型的なini load処理.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static INI Load(Consts type)
        {
            // Stays empty for any value outside the three handled cases, which makes the method
            // return null.
            string load_path = string.Empty;

            switch (type)
            {
                case Consts.current_process_info:

                    load_path = ApplicationPath.GetProcessCurrentPath("info.ini");

                    break;
                case Consts.root_process_info:

                    load_path = ApplicationPath.GetProcessPath("info.ini");

                    break;
                case Consts.application_zaldarel_config:

                    // The file beside the executing assembly is preferred. The APPDATA folder is
                    // used only when that file does not exist, and the APPDATA path itself is not
                    // checked, so a missing file there comes back as null from LoadContent.
                    var default_ini_file_name = "zaldarel.ini";

                    var path1 = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), default_ini_file_name);
                    if (File.Exists(path1))
                    {
                        load_path = path1;
                    }
                    else
                    {
                        var path2 = Path.Combine(Environment.GetEnvironmentVariable("APPDATA"), default_ini_file_name);
                        load_path = path2;
                    }

                    break;
            }

            if (load_path.IsEmpty())
            {
                return null;
            }

            // Returns null when the chosen file is missing or unreadable, through LoadContent.
            return INI.LoadContent(load_path);
        }

        /// <summary>
        /// 定型の書き込み処理.
        /// </summary>
        /// <param name="type"></param>
        public void Write(Consts type)
        {
            // Path choice repeats the rules in Load. For application_zaldarel_config the assembly
            // folder is chosen only when the file already exists there, so a first write goes to
            // the APPDATA folder.
            string path = string.Empty;

            switch (type)
            {
                case Consts.current_process_info:

                    path = ApplicationPath.GetProcessCurrentPath("info.ini");

                    break;
                case Consts.root_process_info:

                    path = ApplicationPath.GetProcessPath("info.ini");

                    break;
                case Consts.application_zaldarel_config:

                    var default_ini_file_name = "zaldarel.ini";
                    var path1 = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), default_ini_file_name);
                    path = File.Exists(path1) ? path1 : Path.Combine(Environment.GetEnvironmentVariable("APPDATA"), default_ini_file_name);

                    break;
            }

            if (path.IsEmpty())
            {
                return;
            }

            // WriteToFile logs failures instead of throwing, so this method gives no sign of
            // failure either.
            WriteToFile(path);
        }

        /// <summary>
        /// INIファイルのコンテンツ形式
        /// </summary>
        public enum Consts
        {
            /// <summary>
            /// Resolved through ApplicationPath.GetProcessCurrentPath, while root_process_info uses
            /// GetProcessPath, both with the file name info.ini.
            /// </summary>
            current_process_info,

            /// <summary>
            /// プロセス起動元のinfo.ini
            /// </summary>
            root_process_info,

            /// <summary>
            /// 4ceptのグローバル設定ini
            /// </summary>
            application_zaldarel_config
        }
        

        /// <summary>
        /// クラスに見えた状態での属性のクラス
        /// </summary>
        public class Attribute
        {
            /// <summary>
            /// キー値.
            /// </summary>
            public string key { get; private set; }

            /// <summary>
            /// バリュー.
            /// </summary>
            public string value { get; set; }

            /// <summary>
            /// 生成.
            /// </summary>
            /// <param name="key">キー</param>
            /// <param name="value">バリュー</param>
            /// <returns></returns>
            public static Attribute Create(string key, string value)
            {
                // The initializer is the only way to set key, since its setter is private. value
                // stays writable afterwards.
                return new Attribute() { key = key, value = value };
            }

            /// <summary>
            /// キー文字列の比較.
            /// </summary>
            /// <param name="key_match"></param>
            /// <returns></returns>
            public bool match_key(string key_match)
            {
                // A null on either side is treated as empty before IsMatch compares them.
                key_match = key_match ?? string.Empty;

                return (this.key ?? string.Empty).IsMatch(key_match);
            }

            /// <summary>
            /// キー文字列の比較(辞書式順序/大文字小文字は無視する)
            /// </summary>
            /// <param name="key_ignore_case"></param>
            /// <returns></returns>
            public bool ignore_key(string key_ignore_case)
            {
                key_ignore_case = key_ignore_case ?? string.Empty;
                var this_key = this.key ?? string.Empty;

                // string.Compare with ignoreCase set to true returns 0 for keys that differ only
                // in letter case, such as "NetName" and "netname".
                return (0 == string.Compare(key_ignore_case, this_key, true));
            }

            /// <summary>
            /// コンストラクタ.
            /// </summary>
            public Attribute() { }

            /// <summary>
            /// 空のイニシャライザ.
            /// </summary>
            public static readonly Attribute empty = new Attribute();
            
        }

        /// <summary>
        /// クラスに見えた状態でのセクションクラス
        /// </summary>
        public class Section
        {
            /// <summary>
            /// セクション名.
            /// セクションが空文字の場合はルートセクションとみなす.
            /// </summary>
            public string name { get; private set; }

            /// <summary>
            /// This is the only way to give a section a name. A Section created with new keeps a
            /// null name.
            /// </summary>
            public static Section Create(string name)
            {
                return new Section() { name = name };
            }

            /// <summary>
            /// キー/バリューを設定する.
            /// </summary>
            /// <param name="key">キー</param>
            /// <param name="value">バリュー</param>
            public void set(string key, string value)
            {
                // Keys are compared here exactly and case-sensitively, unlike in at and each. So
                // set("Key", v) on a section holding "key" appends a second entry, and only the
                // first exact match is ever updated.
                foreach (Attribute item in this.attributes)
                {
                    if(item.key == key)
                    {
                        item.value = value;
                        return;
                    }
                }

                //  元のキーが存在しない場合は追加する.
                attributes.Add(Attribute.Create(key, value));
            }

            /// <summary>
            /// 指定のセクションキーを検索して値を返す.
            /// </summary>
            /// <remarks>
            /// キーによる大文字/小文字の指定はしない.
            /// </remarks>
            /// <param name="key">キー</param>
            /// <returns>見つかったキーの値または中断時はnull.</returns>
            public string at(string key)
            {
                // Returns the value of the first entry in list order whose key equals the argument
                // ignoring case, or null when none does.
                foreach (Attribute item in this.attributes)
                {
                    if (item.ignore_key(key))
                    {
                        return item.value;
                    }
                }

                return null;
            }

            /// <summary>
            /// キーテーブルのいずれかに一致したキーを検索し、最後に見つかった値を返す.
            /// </summary>
            /// <param name="keys">キーテーブル.</param>
            /// <returns>見つかったキーの値または中断時はnull.</returns>
            public string at(params string[] keys)
            {
                // A null keys array gives null. A call with one string binds to the single-key
                // overload, which returns the first match instead.
                string retval = null;

                if(keys != null)
                {
                    // Later matches overwrite earlier ones, so the last matching entry in list
                    // order wins whatever the order of keys. For example, entries a=1 and B=2 with
                    // keys ("b", "a") give "2".
                    foreach (Attribute item in this.attributes)
                    {
                        foreach(var key in keys)
                        {
                            if (item.ignore_key(key))
                            {
                                retval = item.value;
                            }
                        }
                    }
                }


                return retval;
            }

            /// <summary>
            /// 指定の一致したキーでの値をすべて返す.
            /// </summary>
            /// <param name="key">キー</param>
            /// <returns>Loop</returns>
            public IEnumerable<string> each(string key)
            {
                // This is an iterator, so nothing is scanned until enumeration starts. Changing
                // attributes during enumeration makes List throw.
                foreach (Attribute item in this.attributes)
                {
                    if (item.ignore_key(key))
                    {
                        yield return item.value;
                    }
                }
            }

            /// <summary>
            /// 指定の一致したキーでの値をすべて返す.
            /// </summary>
            /// <param name="key">キー</param>
            /// <returns>Loop</returns>
            public IEnumerable<Attribute> each_regex(string key)
            {
                // Same lazy scan as each, but filtered through match_key and yielding whole
                // Attributes, so callers can read or change their values.
                foreach (Attribute item in this.attributes)
                {
                    if (item.match_key(key))
                    {
                        yield return item;
                    }
                }
            }

            /// <summary>
            /// 属性
            /// </summary>
            public List<Attribute> attributes = new List<Attribute>();

            /// <summary>
            /// 空のセクションイニシャライザ.
            /// </summary>
            public static readonly Section empty = new Section();
        }
    }
}
