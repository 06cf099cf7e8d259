/*
 * Parses and writes a simple INI format. Key/value lines that come before any header belong to
 * root, and later ones belong to the most recent [section]. LoadContent builds this structure line
 * by line, at and each look values up, set replaces or adds entries, and WriteToFile writes
 * everything out again. Section names are matched case-sensitively and key lookups ignore case,
 * but Section.set compares keys case-sensitively.
 */
using Renrano.Eye.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Eye.Utility.IO
{
    public class INI
    {
        public class Section
        {
            public static readonly Section empty = new Section();

            private string __name;
            public string name { get { return __name; } private set { __name = value; } }
            public List<Attribute> attributes = new List<Attribute>();
            public static Section Create(string name) { return new Section() { name = name }; }
            /// <summary>
            /// Keys are compared case-sensitively here, unlike at and each. Only the first equal
            /// key is updated, otherwise a new attribute is appended, so set("Key", ...) on a
            /// section holding "key" adds a second attribute.
            /// </summary>
            public void set(string key, string value)
            {
                foreach (Attribute attribute in attributes)
                {
                    if (attribute.key == key) { attribute.value = value; return; }
                }
                attributes.Add(Attribute.Create(key, value));
            }
            public string at(string key)
            {
                // The first case-insensitive match wins; null when there is none.
                foreach (Attribute x in attributes) if (x.ignore_key(key)) return x.value;
                return null;
            }
            /// <summary>
            /// Every attribute is tested against every key, and ret is overwritten on each hit, so
            /// the attribute latest in the list wins rather than the first key given. With a=1 then
            /// b=2, at("b","a") returns 2. A single string argument binds to the non-params
            /// overload above.
            /// </summary>
            public string at(params string[] keys)
            {
                string ret = null;
                foreach (Attribute x in attributes) 
                    if (keys != null) 
                        foreach (string y in keys) 
                            if (x.ignore_key(y)) ret = x.value;
                return ret;
            }
            public IEnumerable<string> each(string key)
            {
                // Yields every matching value, so duplicate keys read from the file all appear.
                foreach (Attribute x in attributes) if (x.ignore_key(key)) yield return x.value;
            }
            public IEnumerable<Attribute> each_regex(string key)
            {
                foreach (Attribute x in attributes) if (x.match_key(key)) yield return x;
            }
        }
        public class Attribute
        {
            public static readonly Attribute  empty = new Attribute();
            private string __key;
            private string __value;
            public string key { get { return __key; } private set { __key = value; } }
            public string value { get { return __value; } set { __value = value; } }

            public static Attribute Create(string key, string value)
            {
                return new Attribute
                {
                     key = key,
                     value = value
                };
            }

            public bool match_key(string key_match)
            {
                // A null on either side becomes an empty string before String_.IsMatch is called.
                return String_.IsMatch(key ?? string.Empty, key_match ?? string.Empty);
            }
            public bool ignore_key(string key_ignore_case)
            {
                // Case-insensitive comparison; a null on either side is compared as an empty
                // string.
                return string.Compare(key_ignore_case ?? string.Empty, key ?? string.Empty, true) == 0;
            }
        }
        /// <summary>
        /// セクションの要素を保持するリスト
        /// </summary>
        private List<Section> __sections;
        /// <summary>
        /// ルートの要素。セクション名なしで参照できる
        /// </summary>
        private Section __root;

        public List<Section> sections { get { return __sections; } private set { __sections = value; } }
        public Section root { get { return __root; } private set { __root = value; } }
        /// <summary>
        /// Starts with no sections and an empty root.
        /// </summary>
        public INI() { sections = new List<Section>(); root = new Section(); }
        public static INI LoadContent(string path) { return LoadContent(path, System.Text.Encoding.UTF8); }
        public static INI LoadContent(string path, System.Text.Encoding enc)
        {
            try
            {
                // Returns null for a missing file, and the catch below also turns any read error
                // into null, so callers cannot tell the two cases apart.
                if (!System.IO.File.Exists(path)) return null;
                INI result = new INI();
                using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                using (System.IO.StreamReader sr = new System.IO.StreamReader(fs, enc ?? System.Text.Encoding.UTF8))
                {
                    Section current_section = result.root;
                    string str = string.Empty;
                    while (str != null)
                    {
                        str = sr.ReadLine();
                        if (str == null) break;
                        // Skips lines whose first character is # or ;. An empty line yields '\0',
                        // which is not in "#;", so it falls through to the checks below.
                        if ("#;".IndexOf(str.FirstOrDefault()) != (-1)) continue;                                               // コメント
                        // Key/value parsing is tried before the header test, so any line that
                        // ToKeyValuePair accepts is stored as an attribute, even a bracketed one.
                        KeyValuePair<string, string>? line_kv = str.ToKeyValuePair();
                        if (line_kv != null)
                        {
                            Attribute current_kv = Attribute.Create(line_kv.Value.Key, line_kv.Value.Value);
                            // Lines that come before the first header go into root.
                            current_section?.attributes.Add(current_kv);
                            continue;
                        }
                        string str_trim = str.ToTrimOrEmpty();
                        // The header is recognised on the trimmed line and the name is trimmed
                        // again, so "  [ Path ] " gives Path. A repeated header adds a second
                        // section with the same name, and lookups find only the first. Lines that
                        // are neither a key/value pair nor a header are dropped.
                        if (str_trim.FirstOrDefault() == '[' && str_trim.LastOrDefault() == ']')                                // セクション
                        {
                            current_section = Section.Create(str_trim.Substring(1, str_trim.Length - 2).ToTrimOrEmpty());
                            result.sections.Add(current_section);
                            continue;
                        }
                    }
                }
                return result;
            }
            catch { }
            return null;
        }

        /// <summary>
        /// 指定した名前のセクションを返す
        /// </summary>
        /// <param name="section_name">INI本文で記述したセクション名</param>
        /// <returns>セクション</returns>
        public Section at(string section_name)
        {
            // Case-sensitive; the first match wins, and null is returned when there is none.
            foreach (Section s in sections) if (s.name == section_name) return s;
            return null;
        }
        public void set(Section sec)
        {
            if (sec == null) return;
            // A section with an empty name becomes the root and replaces it.
            if (sec.name.IsEmpty()) { root = sec; return; }

            // Only the first section with the same name is replaced, and the new one is appended,
            // so rewriting a section moves it to the end of the written file.
            for (int i = 0; i < sections.Count; i++)
            {
                if(sections[i].name == sec.name)
                {
                    sections.RemoveAt(i);
                    sections.Add(sec);
                    return;
                }
            }
            sections.Add(sec);
        }

        public void WriteToFile(string path)
        {
            try
            {
                // Overwrites the file in UTF-8 because append is false. Root attributes are
                // written first with no header, then each section follows a blank line.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(path, false, System.Text.Encoding.UTF8))
                {
                    foreach (Attribute a in root.attributes)
                    {
                        sw.WriteLine("{0} = {1}", a.key, a.value.ToWordQuart());
                    }
                    foreach (Section ss in sections)
                    {
                        sw.WriteLine("");
                        sw.WriteLine("[{0}]", ss.name);
                        foreach (Attribute a in ss.attributes)
                        {
                            sw.WriteLine("{0} = {1}", a.key, a.value.ToWordQuart());
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Errors are printed rather than thrown, so callers see no failure.
                Console.Out.WriteLine("ERROR : {0}", ex.ToString());
            }
        }
    }
}
