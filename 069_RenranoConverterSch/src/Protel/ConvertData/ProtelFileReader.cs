/*
 * Reads a text schematic file of |KEY=VALUE records into a ParsecData tree and then into convert
 * data. Each line is split by _get_dict; a line that does not open a record is appended to the one
 * before it and that node is rebuilt under the same index. Once all lines are read, each node is
 * attached to the node its GetOwnerIndex names, or to the root when that is empty.
 * ProtelFileReader_pcf sets Path and Encoding, and its Setup must run before ParsecData is read.
 */
using Renrano.Converter.Sch.Utility;
using Renrano.Utility;
using Renrano.Utility.IO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    public abstract class ProtelFileReader
    {
        /// <summary>
        /// 読み込むファイルのパス
        /// </summary>
        public string Path { get; protected set; }
        /// <summary>
        /// 読み込むエンコード
        /// </summary>
        public Encoding Encoding { get; protected set; }
        /// <summary>
        /// ファイルを読み込み、ParsecData のツリーに変換します。
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        protected ParsecData _file2parsec_data__donnt_use_fparsec(string path)
        {
            // The Encoding property wins; otherwise detection is tried, and a null result stops
            // the read before the file is opened.
            var encoding = Encoding ?? BigTextHelper.get_encoding(path);
            if (encoding is null)
            {
                throw new Exception("エンコードの自動判別はサポートしていません。");
            }

            var root = new ParsecData();
            var type_or_data = new ParsecData()
            {
                TypeName = "Pragma",
                Data = "HEADER"
            };
            root.Propertys.Add(type_or_data);

            using (var reader = new StreamReader(path, encoding))
            {
                // index starts at -1, so the first line gets Index "-1", the next record "0", and
                // so on; the string form is the dictionary key of each node.
                int index = -1;
                var parsec_data_dict = new Dictionary<string, ParsecData>();
                string readlntext = string.Empty;
                while (reader.Peek() != -1)
                {
                    string readline = reader.ReadLine();
                    var delreadline = _get_dict(readline.ToCharArray());

                    if (readline.IndexOf("|RECORD=") == 0 || delreadline.ContainsKey("Pragma") || delreadline.ContainsKey("HEADER"))
                    {
                        readlntext = readline;
                    }
                    else
                    {
                        // A non-empty continuation with no record before it raises
                        // FormatException; an empty line in that position is let through.
                        if (string.IsNullOrEmpty(readlntext) && !string.IsNullOrEmpty(readline))
                        {
                            throw new FormatException("無効なデータフォーマットに対して Index の生成が試みられました。");
                        }

                        readlntext += readline;
                        delreadline = _get_dict(readlntext.ToCharArray());
                        // This cancels the increment at the end of the loop, so the rebuilt node
                        // keeps the previous index and overwrites its entry. Example: record at
                        // index 3 leaves index at 4; a continuation drops it to 3, the joined text
                        // replaces node "3", and index returns to 4.
                        index--;
                    }

                    var parsec_data = new ParsecData()
                    {
                        Index = index.ToString()
                    };

                    foreach (string type in delreadline.Keys)
                    {
                        var tmp = new ParsecData()
                        {
                            TypeName = type.ToUpper(),
                            Data = delreadline[type]
                        };

                        // Either check aborts the whole read; a value holding a NUL character
                        // after its first position and no ')' raises OtherVersionParserException,
                        // which ExceptionTool shows as not supported.
                        if (tmp.Data.IndexOf("|HEADER") > 0)
                        {
                            throw new BinaryFileParserException();
                        }
                        else if (tmp.Data.IndexOf("\0") > 0 && (tmp.Data.IndexOf(')') == -1))
                        {
                            throw new OtherVersionParserException();
                        }

                        parsec_data.Propertys.Add(tmp);
                    }

                    parsec_data_dict[parsec_data.Index] = parsec_data;

                    index += 1;
                }

                // Linking runs only after every line is read, so an owner may come later in the
                // file than its children. A node whose owner index is not in the dictionary is
                // attached nowhere and drops out of the tree.
                foreach (string key in parsec_data_dict.Keys)
                {
                    var parsec = parsec_data_dict[key];
                    var owner_index = parsec.GetOwnerIndex();
                    if (string.IsNullOrEmpty(owner_index))
                    {
                        root.Propertys.Add(parsec);
                    }
                    else if (parsec_data_dict.ContainsKey(owner_index))
                    {
                        parsec_data_dict[owner_index].Propertys.Add(parsec);
                    }
                }
            }

            return root;
        }
        /// <summary>
        /// ファイルを変換データのリストに変換します。
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        protected List<AbstractParsecData> _file2q_obj(string path)
        {
            var root = _file2parsec_data__donnt_use_fparsec(path);

            GCs.RunGC();

            // The tree is converted from the root with an empty parent name.
            return root.ToConvertData(string.Empty);
        }

        /// <summary>
        /// Splits one record into key/value pairs. Example: "|RECORD=4|X=10" gives RECORD=4 and
        /// X=10: a '|' before any key is skipped, '=' closes the key, and the next '|' marks the
        /// value finished. A repeated key overwrites the earlier value.
        /// </summary>
        Dictionary<string, string> _get_dict(char[] text)
        {
            bool ise_mode = false;
            bool is_inline = false;
            string key = string.Empty;
            var result = new Dictionary<string, string>();
            var builder = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                // A value is stored only once the character after '|' is read; if that character
                // is '>', both characters are dropped and the same value continues.
                if (is_inline)
                {
                    is_inline = false;
                    if (text[i] == '>')
                    {
                        continue;
                    }

                    result[key] = builder.ToString().Trim();
                    ise_mode = false;
                    builder = new StringBuilder();
                    key = string.Empty;
                }

                switch (text[i])
                {
                    // A line break ends parsing at once and discards the value still being built.
                    case '\n':
                    case '\r':
                        return result;
                    // Only the first '=' after a key separates; later ones stay in the value, so
                    // "A=B=C" gives A -> "B=C".
                    case '=':
                        if (ise_mode)
                        {
                            builder.Append(text[i]);
                        }
                        else
                        {
                            key = builder.ToString();
                            ise_mode = true;
                            builder = new StringBuilder();
                        }
                        break;
                    case '|':
                        if (!string.IsNullOrEmpty(key))
                        {
                            is_inline = true;
                        }
                        break;
                    default:
                        builder.Append(text[i]);
                        break;
                }
            }

            // The last value is kept only when non-empty; text with no '=' at all ends up under
            // the empty key.
            if (builder.Length > 0)
            {
                result[key] = builder.ToString().Trim();
            }

            return result;
        }
    }

    public class ProtelFileReader_pcf : ProtelFileReader
    {
        /// <summary>
        /// ネストされたパーセックデータです。
        /// </summary>
        public AbstractParsecData ParsecData { get; private set; }

        /// <summary>
        /// A null encode falls back to detection here; if that also yields null, the read throws
        /// when Setup runs.
        /// </summary>
        public ProtelFileReader_pcf(string path, Encoding encode = default)
        {
            Path = path;
            Encoding = encode ?? BigTextHelper.get_encoding(path);
        }

        /// <summary>
        /// Until Setup is called, ParsecData stays null.
        /// </summary>
        public void Setup()
        {
            _read();
            GCs.RunGC();
        }

        void _read()
        {
            var list = _file2q_obj(Path);
            if (list is null)
            {
                return;
            }

            // Only the first converted item is kept; a null or empty list leaves ParsecData null.
            ParsecData = list.FirstOrDefault();
        }
    }
}
