/*
 * Holds a tree of named nodes parsed from a parenthesised, whitespace-separated text format, and
 * writes it back either in that format or as XML-style tags. Each node keeps its name, a parent
 * link, ordered children, positional attributes and element texts. ReadPollExFileAndCreateNode
 * builds children recursively over one shared TextReader, so each recursive call consumes its own
 * node's lines and returns at the line that closes it. LoadFromFile and LoadPDBAFormat feed that
 * parser, and NameAttributes renames positional attributes using format nodes. Lookups go by name,
 * index, attribute or backslash-separated path, and several of them create a node on a miss.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Runtime.CompilerServices;
namespace Renrano.Utility.IO
{
    /// <summary>
    /// Sexpフォーマットをパースして展開する機構
    /// </summary>
    public class SexpsParserNode
    {
        /// <summary>
        /// Sentinel returned by getAttributeValue when the attribute is absent, so callers compare
        /// against it rather than against null.
        /// </summary>
        public static string InvaidIndex = "#INVAID_INDEX";
        public string nodeName;
        public SexpsParserNode parent;
        public List<SexpsParserNode> children;
        /// <summary>
        /// Keys are unique. The parser and NameAttributes depend on the order in which entries
        /// enumerate.
        /// </summary>
        private Dictionary<string, string> attributes;
        /// <summary>
        /// The PollEx writer puts every element text on its own line, while the IPC writer outputs
        /// only the first one.
        /// </summary>
        private Dictionary<string, string> elements_text;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="theName"></param>
        /// <param name="theParent"></param>
        public SexpsParserNode(string theName, SexpsParserNode theParent)
        {
            nodeName = theName; parent = theParent;
            children = new List<SexpsParserNode>();
            attributes = new Dictionary<string, string>();
            elements_text = new Dictionary<string, string>();
        }

        /// <summary>
        /// クリア
        /// </summary>
        public void Clear()
        {
            // Recursively empties every descendant but keeps the collections, so the node stays
            // usable. Destroy differs by setting them to null, after which any method touching
            // children, attributes or elements throws NullReferenceException.
            foreach (var child in children)
            {
                child.Clear();
            }
            children.Clear();
            attributes.Clear();
            elements_text.Clear();
        }

        /// <summary>
        /// 破棄
        /// </summary>
        public void Destroy()
        {
            foreach (var child in children)
            {
                child.Destroy();
            }
            children.Clear();
            children = null;

            attributes.Clear();
            attributes = null;

            elements_text.Clear();
            elements_text = null;
        }


        /// <summary>
        /// アトリビュートを追加する（基本実装用メソッド）
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="doublequote"></param>
        public void AddAttribute(string key, string value, bool doublequote = false)
        {
            // A duplicate key is silently ignored, so the first value stays. With doublequote set,
            // the value is wrapped in quotes, so Pin is stored as "Pin".
            if (this.attributes.Keys.Contains(key)) return;

            if (doublequote)
            {
                value = string.Format(@"""{0}""", value);
            }

            this.attributes.Add(key, value);
        }

        /// <summary>
        /// アトリビュートを追加する（double用オーバーロード）
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void AddAttribute(string key, double value)
        {
            if (this.attributes.Keys.Contains(key)) return;

            // Invariant culture keeps a dot as the decimal separator, so 1.5 is stored as "1.5" on
            // any locale.
            this.attributes.Add(key, value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// 単元要素を追加する(基本実装用メソッド)
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void AddElement(string key, string value)
        {
            // A duplicate key is ignored, as with attributes.
            if (this.elements_text.Keys.Contains(key)) return;

            this.elements_text.Add(key, value);
        }

        /// <summary>
        /// 子ノードを追加する。
        /// </summary>
        /// <param name="child"></param>
        public void AddChild(SexpsParserNode child)
        {
            // Adds the node as given, without setting its parent field or checking for duplicates.
            // The string overload below does set this node as parent.
            children.Add(child);
        }

        /// <summary>
        /// 子ノードを生成する。
        /// </summary>
        /// <param name="theName"></param>
        /// <returns></returns>
        public SexpsParserNode AddChild(string theName)
        {
            SexpsParserNode child = new SexpsParserNode(theName, this);
            children.Add(child);
            return child;
        }

        /// <summary>
        /// 対象の子ノードを生成する。既存の同名ノードがあった場合は戻り値にnullを返す
        /// </summary>
        /// <param name="theName"></param>
        /// <returns></returns>
        public SexpsParserNode AddUniqueChild(string theName)
        {
            // Only direct children are compared. A name match on any of them returns null and adds
            // nothing.
            foreach (var child in children)
            {
                if (child.nodeName == theName) return null;
            }

            SexpsParserNode addchild = new SexpsParserNode(theName, this);
            children.Add(addchild);
            return addchild;
        }

        /// <summary>
        /// 指定の名前の子ノードを、指定のアトリビュートを持っている、もしくはアトリビュートを追加して返す。
        /// </summary>
        /// <param name="theName"></param>
        /// <returns></returns>
        public SexpsParserNode GetChildbyAttribute(string theName, string attName, string attValue)
        {
            // A child qualifies only when its name matches and one of its attributes matches in
            // both key and value. Otherwise a new child carrying that single attribute is
            // appended, so the result is never null.
            foreach (var child in children)
            {
                if (child.nodeName == theName)
                {
                    foreach (var att in child.attributes)
                    {
                        if (att.Key.Equals(attName) && att.Value.Equals(attValue))
                        {
                            return child;
                        }
                    }
                }
            }

            //見つからなかったら、末尾に追加して返す。
            SexpsParserNode addchild = new SexpsParserNode(theName, this);
            children.Add(addchild);
            addchild.AddAttribute(attName, attValue);

            return addchild;
        }

        /// <summary>
        /// 子ノードを取得する。なかった場合には作る。
        /// </summary>
        /// <param name="theName"></param>
        /// <returns></returns>
        public SexpsParserNode GetChild(string theName)
        {
            // Returns the first direct child with exactly this name, or creates and appends one
            // when none exists, so callers never get null.
            foreach (var child in children)
            {
                if (child.nodeName.Equals(theName))
                {
                    return child;
                }
            }

            //存在しなかったら作る
            SexpsParserNode addchild = new SexpsParserNode(theName, this);
            children.Add(addchild);

            return addchild;
        }
        /// <summary>
        /// 子ノードをindexで取得する。
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public SexpsParserNode GetChild(int id)
        {
            // Throws ArgumentOutOfRangeException for an id outside 0 to GetChildNb() - 1.
            return children[id];
        }

        public int GetChildNb()
        {
            return children.Count;
        }
        public int GetAttributeNb()
        {
            return attributes.Count;
        }


        /// <summary>
        /// 下層ノードの入れ替え
        /// </summary>
        /// <param name="nodeName"></param>
        /// <param name="newIndex"></param>
        public void RepositionNodeInTree(string nodeName, int newIndex)
        {
            // newIndex is one-based and counts positions after the node has been removed. For
            // example, with children A, B, C, moving C to 1 gives C, A, B.
            SexpsParserNode child = getNode(nodeName); if (child == null) return;
            int nodeIdx = children.IndexOf(child);
            children.RemoveAt(nodeIdx);
            children.Insert(newIndex - 1, child);
        }
        /// <summary>
        /// 任意のノードの、特定の親ノードへの移動
        /// </summary>
        /// <param name="sourceNodePath"></param>
        /// <param name="destinationNodepath"></param>
        public void RepositionNodeInTreeAtAdress(string sourceNodePath, string destinationNodepath)
        {
            // Both paths resolve from this node. The source is detached from its parent and
            // inserted directly after the destination among the destination's siblings, not inside
            // it.
            SexpsParserNode sourceChild = getNode(sourceNodePath); if (sourceChild == null) return;
            SexpsParserNode destinationChild = getNode(destinationNodepath); if (destinationChild == null) return;
            sourceChild.parent.children.Remove(sourceChild);
            int nodeIdx = destinationChild.parent.children.IndexOf(destinationChild);
            destinationChild.parent.children.Insert(nodeIdx + 1, sourceChild);
        }


        /// <summary>
        /// 現在のノードから再帰的に探索し、各ノードのデータをPollExFormat形式でファイル出力する
        /// </summary>
        /// <param name="io"></param>
        public void ReadNodeWritePollExFile(StreamWriter io, string theIndent)
        {
            // Writes '(' and the name, then each attribute value after a tab without its key. For
            // example, a node item with values Pin and 3 and no content becomes "(item\tPin\t3)".
            io.Write("{0}({1}", theIndent, nodeName);

            //アトリビュートの書き込み
            foreach (var att in attributes)
            {
                io.Write("\t{0}", att.Value);
            }

            // Nested content is indented two spaces deeper than this node.
            string nextIndent = theIndent + "  ";
            if (elements_text.Any()) io.WriteLine("");
            //単元要素の書き込み
            foreach (var element in elements_text)
            {
                io.WriteLine("{0}{1}", nextIndent, element.Value);
            }

            if (children.Any()) io.WriteLine("");
            foreach (var child in children)
            {
                child.ReadNodeWritePollExFile(io, nextIndent);
            }

            // A node with elements or children gets its ')' on its own line at its own indent. An
            // empty node closes on the same line.
            if (elements_text.Any() || children.Any())
                io.Write("{0})", theIndent);
            else
                io.Write(")");

            io.WriteLine("");
        }

        /// <summary>
        /// 現在のSexpノードから、IPCファイルへの変換
        /// </summary>
        /// <param name="io"></param>
        /// <param name="theIndent"></param>
        public void ReadNodeWriteIPCFile(StreamWriter io, string theIndent)
        {
            // Attributes become key="value" pairs, with values written exactly as stored.
            io.Write("{0}<{1}", theIndent, nodeName);
            //アトリビュートの書き込み
            foreach (var att in attributes)
            {
                io.Write(" {0}=\"{1}\"", att.Key, string.Format("{0}", att.Value));
            }
            // The start tag is closed with '>' only when content follows. An empty node is closed
            // below as a self-closing tag.
            if (elements_text.Any() || children.Any()) io.Write(@">");

            //ノード内に単元要素（文字列）が存在した場合
            if (elements_text.Any())
            {
                // Only the first element text is written, placed directly between the start and
                // end tags.
                io.Write(elements_text.Values.First());
            }

            string nextIndent = theIndent + "  ";

            if (children.Any()) io.WriteLine("");
            foreach (var child in children)
            {
                child.ReadNodeWriteIPCFile(io, nextIndent);
            }

            // The closing form depends on content. Text closes on the same line, children put the
            // end tag on its own indented line, and an empty node ends with " />".
            if (elements_text.Any()) //単元要素
            {
                io.Write(@"</{0}>", nodeName);
            }
            else if (children.Any())  //複合要素の場合
            {
                io.Write(@"{0}</{1}>", theIndent, nodeName);
            }
            else//空要素
            {
                io.Write(@" />");
            }

            io.WriteLine("");
        }


        /// <summary>
        /// ファイルを書き込む
        /// </summary>
        /// <param name="path"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public bool WriteTofile(string path, OutputFormat format)
        {
            try
            {
                // Overwrites the file using code page 1252. This node itself is not written, only
                // its children, so a loaded node acts as a container.
                using (var writer = new StreamWriter(path, false, System.Text.Encoding.GetEncoding(1252)))
                {
                    foreach (var child in children)
                    {
                        // Any other OutputFormat value writes nothing for the child, but the file
                        // has still been created or truncated.
                        if (format.Equals(OutputFormat.PollEx))
                        {
                            child.ReadNodeWritePollExFile(writer, "");
                        }
                        else if (format.Equals(OutputFormat.IPC2581))
                        {
                            child.ReadNodeWriteIPCFile(writer, "");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and reported through the false return rather than thrown.
                Renrano.Utility.Debug.Logger.Default.Out("PDBA file write failed.\nReason: {0}", ex.ToString());
                return false;
            }

            return true;
        }

        //属性を返す。
        public Dictionary<string, string> getAttributes()
        {
            return attributes;
        }
        //チェインに沿った属性の取得
        public string getAttributeValue(string attr_name)
        {
            // Returns InvaidIndex, not null, when the key is missing.
            foreach (var item in this.attributes)
            {
                if (item.Key == attr_name)
                {
                    return item.Value;
                }
            }

            return InvaidIndex;
        }
        //パスに沿ったノードの取得
        public SexpsParserNode getNode(string path)
        {
            // Each backslash-separated segment is looked up below the node found for the previous
            // segment.
            string[] nodename = path.Split('\\');

            SexpsParserNode currentnode = this;
            foreach (var name in nodename)
            {
                bool found = false;

                // For each child in order, a direct name match wins; otherwise that child's whole
                // subtree is searched before moving on. So an earlier sibling's descendant beats a
                // later direct child: with children A (containing B) and B, getNode("B") returns
                // A's B.
                foreach (var child in currentnode.children)
                {
                    //見つかった
                    if (child.nodeName.Equals(name))
                    {
                        currentnode = child;
                        found = true;
                        break;
                    }
                    //再帰的に探していく
                    SexpsParserNode grandChild = child.getNode(name);
                    if (grandChild != null)
                    {
                        currentnode = grandChild;
                        found = true;
                        break;
                    }
                }

                // A segment without any match makes the whole lookup return null.
                if (!found) return null;
            }

            return currentnode;
        }

        //指定の名前の子ノード取得
        public List<SexpsParserNode> getChildNodes(string name)
        {
            List<SexpsParserNode> list = new List<SexpsParserNode>();

            foreach (var child in children)
            {
                // Direct children only; getAllNodes covers the whole subtree.
                if (child.nodeName.Equals(name))
                {
                    list.Add(child);
                }
            }

            return list;
        }

        //再帰指定の名前の子ノード取得
        public List<SexpsParserNode> getAllNodes(string name)
        {
            List<SexpsParserNode> list = new List<SexpsParserNode>();

            foreach (var child in children)
            {
                if (child.nodeName.Equals(name))
                {
                    list.Add(child);
                }
                // Depth-first, each matching child listed before its own matches. This node itself
                // is never included.
                list.AddRange(child.getAllNodes(name));
            }

            return list;
        }

        //item要素のAttributeにサービス指定の名前をつける
        public void NameAttributes(List<SexpsParserNode> format_nodes)
        {
            foreach (var node in format_nodes)
            {
                if (node != null)
                {
                    // Each format node renames this node's attributes by position. Old values are
                    // saved in enumeration order, the attributes are cleared, and the i-th format
                    // value becomes the key for the i-th old value with every quote removed. For
                    // example, {x1="a", x2="b", x3="c"} with format values Pin and Net gives
                    // {Pin=a, Net=b}. Two equal format values make Add throw.
                    int nb = this.attributes.Count < node.attributes.Count ? this.attributes.Count : node.attributes.Count;
                    var keys = new List<string>(this.attributes.Values); //古い値のキーを退避
                    this.attributes.Clear();

                    for (int i = 0; i < nb; ++i)
                    {
                        string name = node.attributes.Values.ElementAt(i);
                        this.attributes.Add(name, keys.ElementAt(i).Replace("\"", ""));
                    }
                }
            }
        }


        /// <summary>
        /// poll exファイルからパースしながらデータを生成
        /// </summary>
        /// <param name="sr"></param>
        /// <param name="insideText"></param>
        public void ReadPollExFileAndCreateNode(TextReader sr, bool insideText = false)
        {
            string readline = string.Empty;
            // Every recursion level shares sr. A child call returns at the line that closes its
            // node, and this loop resumes with the next line.
            while ((readline = sr.ReadLine()) != null)
            {
                if (readline.Length == 0) continue;

                //はじで取り出した文字を\tで区切る
                var splited = readline.Replace("\r", "").Split(new string[] { "\"" }, StringSplitOptions.None);
                // Splitting on '"' puts quoted text at odd indexes, or at even ones when
                // insideText says the line starts inside an open string.
                var Keyvalues = new List<string>();
                for (int i = 0; i < splited.Count(); i++)
                {
                    int frag = i & 1;
                    // Quoted pieces keep their quotes and are not split further, and tabs inside
                    // them become the placeholder text.
                    if ((frag == 1 && !insideText) || (!(frag == 1) && insideText))
                    {
                        Keyvalues.Add("\"" + splited[i].Replace("\t", "$$TABREPLACES$$") + "\"");
                        continue;
                    }

                    //" "以外を \ t区切りで配列化
                    foreach (var value in splited[i].Split((string[])null, StringSplitOptions.RemoveEmptyEntries))//タブと半角スペースで区切る。
                    {
                        // Unquoted pieces are split on whitespace with empty entries removed, so
                        // runs of tabs or spaces act as one separator.
                        Keyvalues.Add(value.Replace("$$TABREPLACES$$", @"""    """));
                    }
                }

                // An even piece count means an odd number of quote characters, so a string stays
                // open into the next line.
                if ((splited.Count() & 1) != 1) //引用符を偶数回通過
                {
                    insideText = true;
                }

                if (Keyvalues.Count == 0) continue;

                bool wasAtomEnd = false;
                string lastValue = Keyvalues[Keyvalues.Count - 1];

                // A trailing ')' marks this line as closing its node. The ')' is stripped, and a
                // token left empty is dropped unless it is the only one.
                if (lastValue[lastValue.Length - 1].Equals(')')) //行の最後がアトムの終端
                {
                    wasAtomEnd = true;
                    string str = lastValue.Remove(lastValue.Length - 1, 1);

                    if (str.Count() == 0 && Keyvalues.Count > 1)//()の左側が空文字
                    {
                        Keyvalues.RemoveAt(Keyvalues.Count - 1);
                    }
                    else
                    {
                        Keyvalues[Keyvalues.Count - 1] = str;
                    }
                }

                //以下、Poll　Exファイルから値取得してノード数を増やしていく。
                if (Keyvalues.Count > 1 && Keyvalues[0] == "(")
                {
                    // Joins a lone "(" with the next token, so "(", "item", "Pin" becomes "(item",
                    // "Pin".
                    Keyvalues[1] = "(" + Keyvalues[1];
                    Keyvalues.RemoveAt(0);
                }
                // A token starting with '(' opens a child named by the rest, and each further
                // token becomes an attribute keyed by name plus position. For example, ( item Pin
                // 3 "Pin" ) yields child item with item1=Pin, item2=3 and item3="Pin", quotes
                // included.
                if (Keyvalues[0] != string.Empty && Keyvalues[0][0].Equals('(')) //初出のアトムの始端(
                {
                    string na = Keyvalues[0].Remove(0, 1);
                    var node = new SexpsParserNode(na, this);
                    this.children.Add(node);//アトムのネームを保存

                    //子ノードに渡したネームを子ノードのアトリビュートに名前をつける
                    for (int i = 1; i < Keyvalues.Count(); i++)
                    {
                        string attributeName = String.Format(@"{0}{1}", na, i.ToString());//アトリビュートに名前を1~i番までつける。

                        node.AddAttribute(attributeName, Keyvalues[i]);
                    }

                    //もし初出のタグで終端ならば次の行へ進む
                    if (wasAtomEnd)
                    {
                        // A node opened and closed on the same line needs no recursion.
                        wasAtomEnd = false;
                        continue;
                    }

                    //初出で子ノードを持つ(終端ではない)場合は孫ノードを掘り下げる
                    node.ReadPollExFileAndCreateNode(sr, insideText);
                    // The child call has consumed lines up to its closing ')', and open-string
                    // state is reset on return.
                    insideText = false;
                }
                else if (insideText) //属性値の＃で始まる文字列の場合。
                {
                    // Handles continuation of a multi-line quoted value and needs this node to
                    // hold an attribute already. The first token, without quotes, is appended with
                    // a carriage return to the attribute at the last enumeration position.
                    string key = this.attributes.Keys.ElementAt(this.attributes.Count - 1);//htmlテキストの文字を含む属性ノードのキー
                    string preValue = this.attributes[key].Replace(@"""", "");//引用符を外す

                    this.attributes[key] = string.Format("{0}{1}\r", preValue, Keyvalues[0].Replace(@"""", ""));

                    for (int i = 1; i < Keyvalues.Count(); i++)
                    {
                        // Remaining tokens are keyed by the node name plus the next count, so a
                        // fourth attribute on item becomes item4.
                        string attributeName = String.Format(@"{0}{1}", this.nodeName, this.attributes.Count + 1);

                        AddAttribute(attributeName, Keyvalues[i]);
                    }

                    // A line that closes the open string ends continuation mode.
                    if ((splited.Count() & 1) != 1)
                    {
                        insideText = false;
                    }

                }
                // A closing ')' ends this node's parse and hands control back to the caller's
                // loop. A line holding only ")" does just this, since its single token becomes
                // empty.
                if (wasAtomEnd)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// PollExファイルを取得し、内部データを生成・更新する
        /// </summary>
        /// <returns></returns>
        public bool LoadFromFile(string path)
        {
            try
            {
                // The encoding comes from BigTextHelper.get_encoding. Parsed nodes are appended to
                // the existing children, which are not cleared first.
                var encoding = BigTextHelper.get_encoding(path);

                using (StreamReader sr = new StreamReader(path, encoding))
                {
                    ReadPollExFileAndCreateNode(sr, false);
                }
            }
            catch (Exception ex)
            {
                // Read or parse failures are logged and turned into a false return.
                Renrano.Utility.Debug.Logger.Default.Out("PollEx file load failed.\nReason: {0}", ex.ToString());
                return false;
            }
            return true;
        }

        public void LoadPDBAFormat()
        {
            // Parses the built-in format text into this node's children exactly as a file would be
            // parsed, so calling it twice appends a second copy.
            using (StringReader static_form = new StringReader(getPDBAFormat()))
            {
                ReadPollExFileAndCreateNode(static_form);
            }
        }


        /// <summary>
        /// PDB A フォーマット
        /// </summary>
        /// <returns></returns>
        public string getPDBAFormat()
        {
            // The text opens one Format node whose nested lines become its children. Each "( item
            // ... )" line gives an item node with positional attributes item1 onwards, and the
            // final ")" closes Format.
            return @"(Format
( UNIT MILS )
( UNIT MILS )
(	version	""1.0""	)
(	regid	""Old PDBA file""	)

(	item	PARTPIN_ID	1	""PARTPIN_ID""	)
( item	BrdRef		2	""BrdRef""	)
( item	Pin			3	""Pin""	)
( item	PageName	4	""PageName""	)
( item	NetAssignment	5	""NetAssignment""	)
( item	PartName	6	""PartRef-9""	 )
( item	PartNumber	7	""PartNumber""	)
( item	PinNumber	8	""PinNumber""	)
( item	NetName		9	""NetName""	)
( item	CompInst	10	""CompInst""	)
( item	PinType		11	""PinType""	)
( item	CongestionMetric	12	""CongestionMetric""	)
( item	CapacityMetric	13	""CapacityMetric""	)
( item	AccessMetric		14	""AccessMetric""	)
( item	RoutingMetric	15	""RoutingMetric""	)
( item	OverallMetric	16	""OverallMetric""	)
( item	SigXy		17	""SigX [mil], SigY [mil]""	)
)";
        }
    }
}
