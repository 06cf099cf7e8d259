/*
 * Supplies collection and comparer helpers: a BindingList-derived list that reports single and
 * bulk insertions and removals through its own events and keeps a change counter, a list whose
 * indexer tolerates indices past the end, three Dictionary subclasses that read and write
 * themselves as XML through IXmlSerializable, and IComparer implementations for rectangles,
 * points, float arrays and strings. In the list, every mutation path funnels through the
 * overridden InsertItem, RemoveItem and ClearItems, which raise the events and advance Shadow. The
 * bulk operations switch RaiseListChangedEvents off around a rebuild. The XML dictionaries write
 * one element per entry and read entries back until they run out of child elements. Several
 * comparers hand out one shared, lazily created instance, and two of them store their
 * configuration on that shared instance on every Instance call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Renrano.Utility.Extension;

namespace Renrano.Utility.Collection
{
    using Type = Renrano.Type;
    #region RaiseEventList
    /// <summary>
    /// RaiseEvent発動可能なListクラス
    /// List.ItemAdded と List.ItemDeletedの代わりにこっちを使おう
    /// </summary>
    /// <typeparam name="TValue"></typeparam>
    public class RaiseEventList<TValue> : BindingList<TValue>
    {
        //イベントで通知する時に使うデリゲート
        public delegate void CollectionEventDelegate(int index, TValue value);
        /// <summary>
        /// Bulk handlers get a set rather than indices, so duplicate values collapse into one entry
        /// and no positions are reported.
        /// </summary>
        public delegate void MultiCollectionEventDelegate(HashSet<TValue> values);

        // アイテムが追加されたときに発生するイベント
        public event CollectionEventDelegate AddValue;
        // アイテムが削除されたときに発生するイベント
        public event CollectionEventDelegate RemoveValue;
        /// <summary>
        /// Raised once per bulk removal in place of RemoveValue per item; whether a handler is
        /// attached also selects the rebuild path in RemoveRange and the single-call path in
        /// ClearItems.
        /// </summary>
        public event MultiCollectionEventDelegate MultiRemoveValue;

        /// <summary>
        /// 使用上の注意(Shadow)
        /// パフォーマンス向上のため、Listの状態表現を数値化し、本Listと
        /// "依存しけれとも常に同期している必要のあるコレクション"で一致比較で同期判定を行います。
        /// 数値の変更ポイントは１つのMethodで２度以上更新しないようにしてください。
        /// 本Listの頻繁な操作後に一定時間内に同期判定を行うことが通常のSequenceだと想定されるためです。
        /// </summary>
        [XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
        public UInt32 Shadow { get; private set; } = 0;


        /// <summary>
        /// 常に発動できるコンストラクタ
        /// 引数にInterfaceが渡せるのでDictionaryなども渡せず初期化できる
        /// </summary>
        /// <param name="itr"></param>
        public RaiseEventList() :
            base()
        {
        }

        /// <summary>
        /// Copies the sequence through AddRange; no handler can be attached yet during
        /// construction, so no AddValue is delivered, and a null sequence leaves the list empty.
        /// </summary>
        public RaiseEventList(IEnumerable<TValue> itr) :
            base()
        {
            this.AddRange(itr);
            // Shadow is only meaningful for equality checks: 0xEFFFFFFF & (Shadow + 1) increments
            // and then clears bit 28, so 0x0FFFFFFF becomes 0 and the largest reachable value
            // 0xEFFFFFFF becomes 0xE0000000, never overflowing uint. Here it advances once more
            // after AddRange, which already advanced it per inserted item and once at its end.
            Shadow = 0xEFFFFFFF & Shadow + 1;
        }

        /// <summary>
        /// 複数値追加Method
        /// </summary>
        /// <param name="itr"></param>
        public void AddRange(IEnumerable<TValue> itr)
        {
            // A null sequence is ignored and leaves Shadow unchanged.
            if (itr != null)
            {
                foreach (var value in itr)
                {
                    // base.Add goes through Collection<T>.Add to the overridden InsertItem, so
                    // each item advances Shadow and, when events are enabled, raises ListChanged
                    // and AddValue.
                    base.Add(value);
                }
                // Runs after the loop even for an empty sequence, so any non-null call marks the
                // list as changed.
                Shadow = 0xEFFFFFFF & Shadow + 1;
            }

        }

        /// <summary>
        /// Removes the given values by one of two strategies, chosen by whether events are enabled
        /// and a bulk handler is attached. The two treat repeated values differently: for the list
        /// [a, b, a] and the input [a], the rebuild path leaves [b] while the per-item path leaves
        /// [b, a].
        /// </summary>
        public void RemoveRange(IEnumerable<TValue> itr)
        {
            if (itr != null)
            {
                if (this.RaiseListChangedEvents && MultiRemoveValue != null)
                {
                    // itemSet holds every requested value, including ones not in the list, and is
                    // exactly what MultiRemoveValue receives.
                    HashSet<TValue> itemSet = new HashSet<TValue>();
                    List<TValue> remainList = new List<TValue>(this.Count());

                    foreach (var value in itr)
                    {
                        itemSet.Add(value);
                    }
                    // Keeps the surviving items in their current order; every occurrence of a
                    // requested value is dropped.
                    foreach (var value in this)
                    {
                        if (!itemSet.Contains(value))
                        {
                            remainList.Add(value);
                        }
                    }

                    bool raiseBackup = RaiseListChangedEvents;
                    // With events off, Clear and the re-adds raise neither ListChanged nor
                    // AddValue, RemoveValue or MultiRemoveValue; the removal is reported only by
                    // the single call below.
                    RaiseListChangedEvents = false;
                    // Clear still reaches ClearItems, which advances Shadow but skips its
                    // notifications while events are off.
                    this.Clear();
                    foreach (var value in remainList)
                    {
                        base.Add(value);
                    }
                    // The flag is restored before notifying, so changes a MultiRemoveValue handler
                    // makes to the list raise the usual notifications.
                    RaiseListChangedEvents = raiseBackup;

                    // Handlers see the list already reduced to the surviving items.
                    MultiRemoveValue(itemSet);
                }
                else
                {
                    // Per-item path: Collection<T>.Remove removes the first equal item through the
                    // overridden RemoveItem, so RemoveValue fires for each actual removal; values
                    // not present are skipped silently.
                    foreach (var value in itr)
                    {
                        base.Remove(value);
                    }
                }
                // Advanced once per call on both paths, on top of the per-item steps taken by
                // InsertItem, RemoveItem and ClearItems.
                Shadow = 0xEFFFFFFF & Shadow + 1;
            }
        }


        /// <summary>
        /// 使用上の注意(Shadow)
        /// パフォーマンス向上のため、Listの状態表現を数値化し、本Listと
        /// "依存しけれとも常に同期している必要のあるコレクション"で一致比較で同期判定を行います。
        /// 数値の変更ポイントは１つのMethodで２度以上更新しないようにしてください。
        /// 本Listの頻繁な操作後に一定時間内に同期判定を行うことが通常のSequenceだと想定されるためです。
        /// </summary>
        /// <param name="comparison"></param>
        public void Sort(Comparison<TValue> comparison)
        {
            // Sorts a snapshot array with Array.Sort, which is not stable, so items the comparison
            // calls equal may change relative order.
            var itemsList = new TValue[this.Count];
            this.CopyTo(itemsList, 0);
            // The sort runs before events are switched off, so an exception from the comparison
            // leaves both the list and its event flag untouched.
            Array.Sort<TValue>(itemsList, comparison);
            bool raiseBackup = RaiseListChangedEvents;
            // With events off, the clear and re-add below raise no per-item ListChanged, AddValue
            // or removal notifications.
            RaiseListChangedEvents = false;
            try
            {
                // ClearItems is called directly; it still advances Shadow.
                ClearItems(); ;
                foreach (var item in itemsList)
                {
                    // Each Add reaches InsertItem, advancing Shadow once per item.
                    this.Add(item);
                }
            }
            finally
            {
                // finally restores the caller's flag even if the rebuild throws; when events were
                // on, ResetBindings then raises one ListChanged reset so bound views reload the
                // new order.
                RaiseListChangedEvents = raiseBackup;
                this.ResetBindings();
                Shadow = 0xEFFFFFFF & Shadow + 1;
            }

        }

        /// <summary>
        /// 使用上の注意(Shadow)
        /// パフォーマンス向上のため、Listの状態表現を数値化し、本Listと
        /// "依存しけれとも常に同期している必要のあるコレクション"で一致比較で同期判定を行います。
        /// 数値の変更ポイントは１つのMethodで２度以上更新しないようにしてください。
        /// 本Listの頻繁な操作後に一定時間内に同期判定を行うことが通常のSequenceだと想定されるためです。
        /// </summary>
        public void Sort()
        {
            var itemsList = new TValue[this.Count];
            this.CopyTo(itemsList, 0);
            // Uses the default comparer, so elements must be comparable; otherwise Array.Sort
            // throws InvalidOperationException before the list is touched.
            Array.Sort<TValue>(itemsList);
            bool raiseBackup = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            try
            {
                ClearItems(); ;
                foreach (var item in itemsList)
                {
                    this.Add(item);
                }
            }
            finally
            {
                // Same restore-then-reset sequence as the overload taking a comparison.
                RaiseListChangedEvents = raiseBackup;
                this.ResetBindings();
                Shadow = 0xEFFFFFFF & Shadow + 1;
            }
        }



        #region override Method
        /// <summary>
        /// 使用上の注意(Shadow)
        /// パフォーマンス向上のため、Listの状態表現を数値化し、本Listと
        /// "依存しけれとも常に同期している必要のあるコレクション"で一致比較で同期判定を行います。
        /// 数値の変更ポイントは１つのMethodで２度以上更新しないようにしてください。
        /// 本Listの頻繁な操作後に一定時間内に同期判定を行うことが通常のSequenceだと想定されるためです。
        /// </summary>
        protected override void RemoveItem(int index)
        {
            // Shadow advances first, so it changes even if a RemoveValue handler throws and the
            // item stays.
            Shadow = 0xEFFFFFFF & Shadow + 1;

            // The item is read before removal so the handler receives the value that sat at index.
            var device = this[index];
            // RemoveValue fires before base.RemoveItem, so the handler still sees the item at that
            // index; ListChanged follows from the base call.
            if (RaiseListChangedEvents && RemoveValue != null)
            {
                //変更を「通知」
                RemoveValue(index, device);
            }
            base.RemoveItem(index);
        }

        /// <summary>
        /// 使用上の注意(Shadow)
        /// パフォーマンス向上のため、Listの状態表現を数値化し、本Listと
        /// "依存しけれとも常に同期している必要のあるコレクション"で一致比較で同期判定を行います。
        /// 数値の変更ポイントは１つのMethodで２度以上更新しないようにしてください。
        /// 本Listの頻繁な操作後に一定時間内に同期判定を行うことが通常のSequenceだと想定されるためです。
        /// </summary>

        protected override void InsertItem(int index, TValue item)
        {
            // Shadow advances before the insert and the notification.
            Shadow = 0xEFFFFFFF & Shadow + 1;

            base.InsertItem(index, item);

            // AddValue fires after base.InsertItem, so the handler sees the item already in place
            // at index, after the ListChanged event raised by the base call.
            if (RaiseListChangedEvents && AddValue != null)
            {
                //変更を「通知」（追加時点で直接通知イベントを立てる）
                AddValue(index, item);
            }

        }

        /// <summary>
        /// 使用上の注意(Shadow)
        /// パフォーマンス向上のため、Listの状態表現を数値化し、本Listと
        /// "依存しけれとも常に同期している必要のあるコレクション"で一致比較で同期判定を行います。
        /// 数値の変更ポイントは１つのMethodで２度以上更新しないようにしてください。
        /// 本Listの頻繁な操作後に一定時間内に同期判定を行うことが通常のSequenceだと想定されるためです。
        /// </summary>
        protected override void ClearItems()
        {
            Shadow = 0xEFFFFFFF & Shadow + 1;

            // Notifications happen before base.ClearItems, so handlers still see every item.
            if (RaiseListChangedEvents)
            {
                // A bulk handler takes precedence: when MultiRemoveValue is set, RemoveValue is
                // not raised at all for a clear.
                if (this.MultiRemoveValue != null)
                {
                    // Equal items collapse in the set, so [a, a, b] is reported as {a, b}.
                    var itemHash = new HashSet<TValue>();
                    for (int i = 0; i < Count; i++)
                    {
                        itemHash.Add(this[i]);
                    }

                    this.MultiRemoveValue(itemHash);
                }
                else if (RemoveValue != null)
                {
                    // Reports from the last index down to 0, so a handler that mirrors each call
                    // by removing at that index from a parallel list keeps the lower indices
                    // valid; nothing is removed between calls.
                    for (int i = Count - 1; 0 <= i; i--)
                    {
                        RemoveValue(i, this[i]);
                    }
                }
            }

            // base.ClearItems raises a ListChanged reset when events are on.
            base.ClearItems();
        }
        #endregion
    }
    #endregion

    /// <summary>
    /// nullであっても例外処理をしないリストです
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class SafetyList<T> : List<T>
    {
        /// <summary>
        /// Fallback returned by the indexer for reads at or past Count; default(T) unless the
        /// constructor is given another value.
        /// </summary>
        private T defaultRet = default(T);
        public SafetyList() : base()
        {
            defaultRet = default(T);
        }
        public SafetyList(T defaultRet) : base()
        {
            this.defaultRet = defaultRet;
        }
        /// <summary>
        /// The indexer hides List&lt;T&gt;'s with new, so the tolerant behavior applies only when
        /// the static type is SafetyList&lt;T&gt;; access through List&lt;T&gt; or IList&lt;T&gt;
        /// uses the base rules.
        /// </summary>
        new public T this[int index]
        {
            get
            {
                // Only indices at or past Count are guarded: with Count 3, index 5 returns
                // defaultRet, while a negative index still reaches base[index] and throws
                // ArgumentOutOfRangeException.
                if (this.Count <= index) { return defaultRet; }
                else { return base[index]; }
            }
            set
            {
                // Writes past the end are dropped and the list does not grow.
                if (this.Count <= index) { return; }
                else { base[index] = value; }
            }
        }

    }


    #region SerializableDictionary
    /// <summary>
    /// 使用上の注意
    /// Serializeするにはデフォルトコンストラクタが必要です。
    /// </summary>
    /// <typeparam name="TKey"></typeparam>
    /// <typeparam name="TValue"></typeparam>
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
    {
        public SerializableDictionary() : base()
        {
        }

        /// <summary>
        /// The copy constructors pass the source to Dictionary's constructor, which takes over its
        /// entries but uses the default key comparer.
        /// </summary>
        public SerializableDictionary(Dictionary<TKey, TValue> dictonary) : base(dictonary)
        {
        }

        public SerializableDictionary(SerializableDictionary<TKey, TValue> dictonary) :
            base(dictonary)
        {
        }

        /// <summary>
        /// スキーマを返す（常にnullを返却する）
        /// </summary>
        /// <returns></returns>
        public XmlSchema GetSchema()
        {
            // Null is the usual IXmlSerializable answer; the layout is defined by ReadXml and
            // WriteXml alone.
            return null;
        }

        /// <summary>
        /// デシリアライズ
        /// </summary>
        /// <param name="reader"></param>
        public void ReadXml(XmlReader reader)
        {
            // A serializer for Pair<TKey, TValue> is built on every call; each entry is one
            // serialized Pair element whose Type1 becomes the key and Type2 the value.
            XmlSerializer serializerPair = new XmlSerializer(typeof(Pair<TKey, TValue>));

            // An empty element holds no entries; Read moves past it, since an IXmlSerializable
            // reader must consume its own element.
            if (reader.IsEmptyElement)
            {
                reader.Read();
                return;
            }

            // Read moves from the dictionary's start tag onto its first child.
            if (!reader.IsEmptyElement && reader.Read())
            {
                string elementXml = string.Empty;
                // ReadOuterXml returns one child's full markup and advances past it; on a node
                // that is not an element, such as the closing tag, it returns an empty string
                // without moving, which ends the loop.
                while (!string.IsNullOrEmpty(elementXml = reader.ReadOuterXml()))
                {
                    if (!string.IsNullOrEmpty(elementXml))
                    {
                        using (var sr = new System.IO.StringReader(elementXml))
                        {
                            // Each fragment is deserialized on its own from a StringReader.
                            var pair = (Pair<TKey, TValue>)serializerPair.Deserialize(sr);

                            // The indexer overwrites, so a key repeated in the XML keeps its last
                            // value without throwing.
                            this[pair.Type1] = pair.Type2;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// シリアライズ
        /// </summary>
        /// <param name="writer"></param>
        public void WriteXml(XmlWriter writer)
        {
            XmlSerializer serializerPair = new XmlSerializer(typeof(Pair<TKey, TValue>));
            // Entries are written in the dictionary's enumeration order, each as a complete Pair
            // element that XmlSerializer writes straight into the writer.
            foreach (TKey eachKey in this.Keys)
            {
                Pair<TKey, TValue> pair = new Pair<TKey, TValue>(eachKey, this[eachKey]);
                serializerPair.Serialize(writer, pair);
            }
        }

    }


    /// <summary>
    /// 使用上の注意
    /// KeyはKX1、KX2のように、"K"(または"K_")を連なりの先頭におく必要があります。
    /// 理由はNamespaceが重複した要素名を有することができないためです。
    /// 今回はKを先頭にします。
    /// 使用イメージ
    /// 
    /// <"要素名"(keyの名前)>
    /// <"値の属性">(valueの値）</"値の属性">(値のType名)
    /// </"要素名">
    ///  
    /// 例）
    /// <ConvertXY>
    /// <int>(int値をString化したもの)</int>
    /// </ConvertXY>
    /// 
    /// 
    /// Valueが出力対象である(IsOutput= true)のPropertyまたはFieldを要素とするListを
    /// Serialize可能にする場合は、
    /// あらかじめValueのDeault時の情報を持ち、Defaultとデータ内容が一致した場合、出力しない
    /// ような実装を持つことで対応できます。
    /// 今の仕組みでは、Deserialize時にキーがあるかどうかで存在を判定してしまうので、
    /// 出力されない＝そのアイテムは存在しないという判定がなされることがあります。
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class SerializableDictionary<T> : Dictionary<string, T>, IXmlSerializable
    {

        /// <summary>
        /// Cached serializer for T, created on first use by getXmlSerializerT and reused for all
        /// later reads and writes on this instance.
        /// </summary>
        private XmlSerializer serializerT = null;
        private XmlSerializer getXmlSerializerT()
        {
            if (this.serializerT == null)
            {
                this.serializerT = new XmlSerializer(typeof(T));
            }
            return this.serializerT;
        }

        public SerializableDictionary() : base()
        {
        }

        public SerializableDictionary(SerializableDictionary<T> dictonary) :
            base(dictonary)
        {

        }
        #region IXmlSerializable メンバ

        System.Xml.Schema.XmlSchema IXmlSerializable.GetSchema()
        {
            return null;
        }

        void IXmlSerializable.ReadXml(System.Xml.XmlReader reader)
        {
            // depth is the depth of the dictionary's own start tag; the loop ends only at the end
            // tag on that same depth, so the closing tags of entries, one level deeper, are passed
            // over.
            int depth = reader.Depth;
            if (reader.IsEmptyElement)
            {
                reader.Read();
                return;
            }
            while (reader.Read())
            {
                if (reader.NodeType == System.Xml.XmlNodeType.EndElement && reader.Depth == depth)
                {
                    // Reading past the closing tag leaves the reader on the next node after the
                    // dictionary, as IXmlSerializable callers expect.
                    reader.Read();
                    break;
                }
                if (reader.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The element name is the prefixed key written by makeNameSpace.
                    string strKey = reader.Name;
                    // ReadStartElement moves past the entry's start tag onto its content, so
                    // reader.Value is the text written by WriteXml, already unescaped.
                    reader.ReadStartElement(strKey);
                    string value = reader.Value;
                    // Entries with no text are skipped and produce no key.
                    if (!string.IsNullOrEmpty(value))
                    {
                        using (var sr = new System.IO.StringReader(value))
                        {
                            // The text is itself a complete XML document for T, parsed with the
                            // cached serializer; Add throws ArgumentException if the same key
                            // appears twice.
                            this.Add(this.restoreKey(strKey), (T)(object)getXmlSerializerT().Deserialize(sr));
                        }
                    }
                }
            }

        }

        void IXmlSerializable.WriteXml(System.Xml.XmlWriter writer)
        {
            foreach (string eachKey in this.Keys)
            {
                // Each value is serialized to a standalone XML string, declaration included, which
                // is stored as escaped text inside its key element, not as nested markup.
                string strValue = "";
                using (var sw = new System.IO.StringWriter())
                {
                    getXmlSerializerT().Serialize(sw, this[eachKey]);
                    strValue = sw.ToString();
                }

                // The element name is the key with a K prefix, so the key must form a legal XML
                // name once prefixed; the key 12 becomes K12, a legal name where 12 alone would
                // not be.
                writer.WriteElementString(this.makeNameSpace(eachKey), strValue);
            }
        }
        private string makeNameSpace(string value)
        {
            return "K" + value;
        }
        private string restoreKey(string value)
        {
            // Only the single "K" prefix added by makeNameSpace is removed.
            return (value.Length > 0 && value[0] == 'K') ? value.Substring(1) : value;
        }
        #endregion
    }
    #endregion


    /// <summary>
    /// Same element-per-entry layout as SerializableDictionary&lt;T&gt;, but for any key type: keys
    /// are written through ToString and parsed back by restoreKey.
    /// </summary>
    public class SerializableDicionaryInt<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
    {

        private XmlSerializer serializerT = null;
        private XmlSerializer getXmlSerializerT()
        {
            if (this.serializerT == null)
            {
                this.serializerT = new XmlSerializer(typeof(TValue));
            }
            return this.serializerT;
        }

        public SerializableDicionaryInt() : base()
        {
        }

        public SerializableDicionaryInt(SerializableDicionaryInt<TKey, TValue> dictonary) :
            base(dictonary)
        {
        }
        #region IXmlSerializable メンバ

        System.Xml.Schema.XmlSchema IXmlSerializable.GetSchema()
        {
            return null;
        }

        void IXmlSerializable.ReadXml(System.Xml.XmlReader reader)
        {
            int depth = reader.Depth;
            if (reader.IsEmptyElement)
            {
                reader.Read();
                return;
            }
            while (reader.Read())
            {
                if (reader.NodeType == System.Xml.XmlNodeType.EndElement && reader.Depth == depth)
                {
                    reader.Read();
                    break;
                }
                if (reader.NodeType == System.Xml.XmlNodeType.Element)
                {
                    string strKey = reader.Name;
                    reader.ReadStartElement(strKey);
                    string value = reader.Value;
                    if (!string.IsNullOrEmpty(value))
                    {
                        using (var sr = new System.IO.StringReader(value))
                        {
                            // Here the key text is converted back to TKey before Add; a duplicate
                            // key throws ArgumentException.
                            this.Add(restoreKey(strKey), (TValue)getXmlSerializerT().Deserialize(sr));
                        }
                    }
                }
            }

        }

        void IXmlSerializable.WriteXml(System.Xml.XmlWriter writer)
        {
            foreach (var eachKey in this.Keys)
            {
                string strValue = "";
                using (var sw = new System.IO.StringWriter())
                {
                    getXmlSerializerT().Serialize(sw, this[eachKey]);
                    strValue = sw.ToString();
                }

                // makeNameSpace calls ToString on the key, so the written name depends on that
                // type's text form, which restoreKey must be able to parse back.
                writer.WriteElementString(makeNameSpace(eachKey), strValue);
            }
        }
        private string makeNameSpace(TKey value)
        {
            return "K" + value.ToString();
        }
        private TKey restoreKey(string value)
        {
            // String and object keys are cast directly; other key types, such as int, are
            // converted from the key text with their type converter.
            var keyText = (value.Length > 0 && value[0] == 'K') ? value.Substring(1) : value;
            if (typeof(TKey).IsAssignableFrom(typeof(string)))
            {
                return (TKey)(object)keyText;
            }
            // Example: the int key 42 is written as K42, the prefix is stripped to 42 and
            // Int32Converter turns it back into 42; a key type with no string conversion throws
            // NotSupportedException here.
            return (TKey)TypeDescriptor.GetConverter(typeof(TKey)).ConvertFromString(keyText);
        }
        #endregion
    }


    /// <summary>
    /// 回転座標を考慮したRectのソートを行う
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class AnnotateReferenceDirectionComparer<T> : IComparer<T>
    {
        /// <summary>
        /// ラベル配置指定により、このComparerで指定するソート順は変わる。
        /// スクリーン中央下から右上に階段状にソートするとき
        /// </summary>
        private Func<T, RectangleL> fnTtoRect = null;
        /// <summary>
        /// fnTtoLayer is optional; when null, Compare skips the layer step. fnTtoRect supplies the
        /// rectangle every later step reads.
        /// </summary>
        private Func<T, int> fnTtoLayer = null;
        private Renrano.Type.AnnotateReferenceDirection Direction;
        private Renrano.Type.AnnotateReferenceLayerDirection LayerDirection;
        /// <summary>
        /// dicDivArea maps each grid cell to its rank in Direction order; when empty, the grid step
        /// in Compare is skipped.
        /// </summary>
        private Dictionary<RectangleL, int> dicDivArea;

        public AnnotateReferenceDirectionComparer(Renrano.Type.AnnotateReferenceDirection direction, Func<T, RectangleL> fnTtoPoint)
        {
            // This constructor sets no layer function and an empty grid, so Compare orders only by
            // the rectangle keys of Direction; createDivisionArea relies on this to rank its
            // cells.
            this.fnTtoLayer = null;
            this.fnTtoRect = fnTtoPoint;
            this.Direction = direction;
            this.LayerDirection = Type.AnnotateReferenceLayerDirection.TOP2BOTTOM;
            this.dicDivArea = new Dictionary<RectangleL, int>();
        }

        public AnnotateReferenceDirectionComparer(
            Renrano.Type.AnnotateReferenceDirection direction, Func<T, RectangleL> fnTtoPoint,
            Renrano.Type.AnnotateReferenceLayerDirection layerDirection, Func<T, int> fnTtoLayer,
            RectangleL screenArea, PointL divisionPoint)
        {
            this.fnTtoLayer = fnTtoLayer;
            this.fnTtoRect = fnTtoPoint;
            this.Direction = direction;
            this.LayerDirection = layerDirection;
            // Direction must be assigned before this call because createDivisionArea ranks the
            // cells by it.
            this.SetAreaAndRange(screenArea, divisionPoint);
        }

        public void SetAreaAndRange(RectangleL screenArea, PointL divisionPoint)
        {
            // A zero in either division component disables the grid by leaving the map empty;
            // signs do not matter because createDivisionArea takes absolute values.
            if (divisionPoint.X * divisionPoint.Y == 0)
            {
                this.dicDivArea = new Dictionary<RectangleL, int>();
            }
            else
            {
                this.dicDivArea = createDivisionArea(this.Direction, screenArea, divisionPoint);
            }

        }

        /// <summary>
        /// Tiles the area into cells of absDivX by absDivY from its minimum corner, then numbers
        /// them in Direction order. Example: area 0..100 by 0..50 with division (50, 25) gives x
        /// starts 0 and 50 and y starts 0 and 25, four cells ranked 0 to 3; with a step of 30 over
        /// 0..100 the starts are 0, 30, 60 and 90, so the last cell reaches past the area.
        /// </summary>
        private Dictionary<RectangleL, int> createDivisionArea(Renrano.Type.AnnotateReferenceDirection direction, RectangleL screenArea, PointL divisionPoint)
        {
            var lstDicArea = new List<RectangleL>();
            // The comparer ranking the cells has no grid of its own, so sorting them never
            // re-enters createDivisionArea.
            AnnotateReferenceDirectionComparer<RectangleL> comparer =
                new AnnotateReferenceDirectionComparer<RectangleL>(direction, p => p);
            var dicAreaIndex = new Dictionary<RectangleL, int>();

            var minX = System.Math.Min(screenArea.Left, screenArea.Right);
            var maxX = System.Math.Max(screenArea.Left, screenArea.Right);
            var minY = System.Math.Min(screenArea.Top, screenArea.Bottom);
            var maxY = System.Math.Max(screenArea.Top, screenArea.Bottom);
            var absDivX = System.Math.Abs(divisionPoint.X);
            var absDivY = System.Math.Abs(divisionPoint.Y);
            for (long i = minX; i < maxX; i += absDivX)
            {
                for (long j = minY; j < maxY; j += absDivY)
                {
                    lstDicArea.Add(new RectangleL(i, j, absDivX - 1, absDivY - 1));
                }
            }

            lstDicArea.Sort(comparer);
            int index = 0;
            foreach (var dicArea in lstDicArea)
            {
                // Ranks follow the sorted position; an equal rectangle would overwrite its key and
                // keep the later rank.
                dicAreaIndex[dicArea] = index;
                index++;
            }
            return dicAreaIndex;
        }
        int IComparer<T>.Compare(T x, T y)
        {
            // Layer step first: differing layers decide the order before any geometry, ascending
            // for TOP2BOTTOM and descending for BOTTOM2TOP; equal layers or any other
            // LayerDirection value fall through.
            if (this.fnTtoLayer != null)
            {
                var xLayerIndex = this.fnTtoLayer(x);
                var yLayerIndex = this.fnTtoLayer(y);
                if (xLayerIndex != yLayerIndex)
                {
                    if (this.LayerDirection.ToString().Equals(Type.AnnotateReferenceLayerDirection.TOP2BOTTOM.ToString()))
                    {
                        if (xLayerIndex < yLayerIndex)
                        {
                            return -1;
                        }
                        else if (xLayerIndex > yLayerIndex)
                        {
                            return 1;
                        }
                    }
                    else if (this.LayerDirection.ToString().Equals(Type.AnnotateReferenceLayerDirection.BOTTOM2TOP.ToString()))
                    {
                        if (xLayerIndex < yLayerIndex)
                        {
                            return 1;
                        }
                        else if (xLayerIndex > yLayerIndex)
                        {
                            return -1;
                        }
                    }
                }
            }

            var xRect = this.fnTtoRect(x);
            var yRect = this.fnTtoRect(y);

            // Grid step: each item is placed by a point at its left edge and its top, or its
            // bottom for RightUp and UpRight, and the lower cell rank sorts first.
            if (this.dicDivArea.Count > 0)
            {
                var xAreaIndex = -1;
                var yAreaIndex = -1;
                var height0 = xRect.Top;
                var height1 = yRect.Top;
                if (this.Direction.ToString().Equals(Type.AnnotateReferenceDirection.RightUp.ToString()) ||
                    this.Direction.ToString().Equals(Type.AnnotateReferenceDirection.UpRight.ToString()))
                {
                    height0 = xRect.Bottom;
                    height1 = yRect.Bottom;
                }
                // Linear scan over all cells on every comparison; it stops once both points have
                // been found.
                foreach (var dicArea in this.dicDivArea.Keys)
                {
                    if (dicArea.Contains(xRect.Left, height0)) { xAreaIndex = this.dicDivArea[dicArea]; }
                    if (dicArea.Contains(yRect.Left, height1)) { yAreaIndex = this.dicDivArea[dicArea]; }
                    if (0 <= xAreaIndex && 0 <= yAreaIndex) { break; }
                }

                // The cell order is applied whenever the cells differ. An item outside the grid
                // (index -1) sorts before any item inside it, whichever side it is on.
                if (xAreaIndex != yAreaIndex)
                {
                    if (xAreaIndex < yAreaIndex)
                    {
                        return -1;
                    }
                    else if (xAreaIndex > yAreaIndex)
                    {
                        return 1;
                    }
                }
            }

            // Geometry step: x0/x1 is the primary key, where the larger value sorts first, and
            // y0/y1 the secondary key, where the smaller sorts first; swapping which rectangle
            // feeds each variable reverses a key.
            float x0, x1, y0, y1;
            if (this.Direction.ToString().Equals(Type.AnnotateReferenceDirection.RightDown.ToString()))
            {
                //右上から順にソートする。
                x0 = xRect.Bottom;
                // RightDown: larger Bottom first, then smaller Left. Example: Bottoms 10 and 5
                // give x0 = 10 > x1 = 5, so x sorts first.
                x1 = yRect.Bottom;
                y0 = xRect.Left;
                y1 = yRect.Left;
            }
            else if (this.Direction.ToString().Equals(Type.AnnotateReferenceDirection.RightUp.ToString()))
            {
                //右下から順にソートする。
                x0 = yRect.Top;
                // RightUp: the operands are swapped, so smaller Top first, then smaller Left.
                x1 = xRect.Top;
                y0 = xRect.Left;
                y1 = yRect.Left;
            }
            else if (this.Direction.ToString().Equals(Type.AnnotateReferenceDirection.DownRight.ToString()))
            {
                //右上から順にソートする。
                x0 = yRect.Left;
                // DownRight: both pairs take y's value as the first operand, giving smaller Left
                // first, then larger Bottom.
                x1 = xRect.Left;
                y0 = yRect.Bottom;
                y1 = xRect.Bottom;
            }
            else if (this.Direction.ToString().Equals(Type.AnnotateReferenceDirection.UpRight.ToString()))
            {
                //左下から順にソートする。
                x0 = yRect.Left;
                // UpRight: smaller Left first, then smaller Top.
                x1 = xRect.Left;
                y0 = xRect.Top;
                y1 = yRect.Top;
            }
            else
            {
                // Any other Direction treats items as equal at this step, so only the layer and
                // grid steps, if active, can order them.
                return 0;
            }
            //以上が基準点。
            if (x0 > x1) { return -1; }
            else if (x0 < x1) { return 1; }
            else
            {
                if (y0 < y1) { return -1; }
                else if (y0 > y1) { return 1; }
            }
            // Equal primary and secondary keys return 0; Array.Sort and List.Sort may then place
            // the pair either way.
            return 0;
        }
    }
    public class IgnoreCaseStringComparer : IEqualityComparer<string>
    {
        public bool Equals(string x, string y)
        {
            // Uses string.Compare with ignoreCase true, which follows the current culture; two
            // nulls compare equal.
            return string.Compare(x, y, true) == 0;
        }

        public int GetHashCode(string obj)
        {
            // Hashes with CurrentCultureIgnoreCase so strings that Equals treats as equal hash
            // alike; null hashes to 0.
            return obj == null ? 0 : System.StringComparer.CurrentCultureIgnoreCase.GetHashCode(obj);
        }

    }
    /// <summary>
    /// クラス側でIComparableを実装するのが難しい場合、Lambdaで記述するためのものです。
    /// "var result = List.Sort(new LambdaComparer<string>((s1, s2) => s2.Length - s1.Length));"  
    /// を押すと、最長のものから順番に並び変わります。
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class LambdaComparer<T> : IComparer<T>
    {

        private Func<T, T, int> func = null;

        public LambdaComparer(Func<T, T, int> func)
        {
            this.func = func;
        }

        public int Compare(T x, T y)
        {
            // Every pair goes straight to the delegate, so its sign alone fixes the order: (s1,
            // s2) => s1.Length - s2.Length with lengths 3 and 5 gives -2 and puts the shorter
            // first.
            return func(x, y);
        }
    }

    /// <summary>
    /// Point型（X,Y）でできたListをXの小さい値から4,5,6,1,2,3でｿｰﾄをかけます。
    /// </summary>
    public class LinePosXComparer : IComparer<float[]>
    {
        /// <summary>
        /// One shared instance, created on first access to Instance; it holds no settings, so
        /// sharing it between sorts carries nothing over.
        /// </summary>
        private static LinePosXComparer instance = null;
        private LinePosXComparer() { }
        /// <summary>
        /// float[] 位置情報配列ﾌｫｰﾏｯﾄ{X1,X2,Y1,Y2} の値をｿｰﾄ。Xの値から4~6が最初に並ぶようにしている
        /// </summary>
        public static LinePosXComparer Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new LinePosXComparer();
                }
                return instance;
            }
        }

        /// <summary>
        /// Orders by element 1 first and by element 0 on ties, so each array needs at least two
        /// elements. Example: {3, 5} against {1, 5} ties at 5, then 3 &gt; 1 gives 1.
        /// </summary>
        int IComparer<float[]>.Compare(float[] a, float[] b)
        {
            // 比較する
            int out1 = all(a[1], b[1]);
            if (out1 == 0)
            {
                return all(a[0], b[0]);
            }
            else
            {
                return out1;
            }

        }
        /// <summary>
        /// 2つの値を比較する。
        /// </summary>
        /// <param name="pA"></param>
        /// <param name="pB"></param>
        /// <returns></returns>
        private int all(float pA, float pB)
        {
            // Equal floats give 0, otherwise the smaller sorts first; any NaN makes both tests
            // false and yields 1.
            if (pA == pB)
            {
                return 0;
            }
            else
            {

                return (pA < pB) ? -1 : 1;
            }
        }

    }
    /// <summary>
    /// Point型（X,Y）でできたListをXの小さい値から4,5,6,1,2,3でｿｰﾄをかけます。
    /// </summary>
    public class LinePosYComparer : IComparer<float[]>
    {
        private static LinePosYComparer instance = null;
        private LinePosYComparer() { }
        /// <summary>
        /// float[] 位置情報配列ﾌｫｰﾏｯﾄ{X1,X2,Y1,Y2} の値をｿｰﾄ。Yの値から3~5が最初に並ぶようにしている
        /// </summary>
        public static LinePosYComparer Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new LinePosYComparer();
                }
                return instance;
            }
        }

        /// <summary>
        /// Keys in the reverse order of LinePosXComparer: element 0 first, element 1 on ties.
        /// Example: {2, 9} against {2, 4} ties at 2, then 9 &gt; 4 gives 1.
        /// </summary>
        int IComparer<float[]>.Compare(float[] a, float[] b)
        {
            // 比較する
            int out1 = all(a[0], b[0]);
            if (out1 == 0)
            {
                return all(a[1], b[1]);
            }
            else
            {
                return out1;
            }

        }
        /// <summary>
        /// 2つの値を比較する。
        /// </summary>
        /// <param name="pA"></param>
        /// <param name="pB"></param>
        /// <returns></returns>
        private int all(float pA, float pB)
        {
            if (pA == pB)
            {
                return 0;
            }
            else
            {

                return (pA < pB) ? -1 : 1;
            }
        }

    }
    /// <summary>
    /// Comparerクラスの集合体クラスです。
    /// 優先順位は Comparerが代入された順番に高い順になります。
    /// 使用例
    /// var comparer = MultiComparer<Device>.Instance(new List<IComparer<Device>>()
    ///                     { new DeviceDirectionComparer(),new ReferenceDesignatorComparer()});
    ///    \\複数のデバイスが配置された配列を上の順序でソートするようにソート方法を指定したcomparerインスタンスを生成し、
    ///    \\MultiComparerに追加する
    ///    private Devices rotateReference(Devices devices)
    ///     {
    ///         if (this.Direction != AnnotateReferenceDirection.OFF)
    ///         {
    ///         Func<Device, RectangleL> fnDtoPoint =
    ///               (p => p.Shape.GetRect());
    ///               AnnotateReferenceDirectionComparer<Device> blockcomparer = 
    ///               new AnnotateReferenceDirectionComparer<Device>(this.Direction, fnDtoPoint);
    ///         \\複数のり列の後ろに記述したものを適用する順番に並べる
    ///         IComparer<Device> comparer = 
    ///               MultiComparer<Device>.Instance(new List<IComparer<Device>>() { new DeviceDirectionComparer(), blockcomparer });
    ///         \\作成した列のSort処理を行う
    ///         Array.Sort((Device[])devices.ToArray(), comparer);
    ///         }
    ///         return devices;
    ///     }
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class MultiComparer<T> : IComparer<T>
    {
        /// <summary>
        /// One instance per T shared by every caller; Instance stores the comparer list on it each
        /// time.
        /// </summary>
        private static MultiComparer<T> instance;
        private IEnumerable<IComparer<T>> comparers;
        #region Instancement

        private MultiComparer() { }

        /// <summary>
        /// インスタンスを取得する。
        /// </summary>
        /// <param name="comparers">比較するIComparerの参照</param>
        /// <returns>MultiComparerのインスタンスの参照</returns>
        public static MultiComparer<T> Instance(IEnumerable<IComparer<T>> comparers)
        {
            if (MultiComparer<T>.instance == null)
            {
                MultiComparer<T>.instance = new MultiComparer<T>();
            }
            // Each call replaces comparers on the shared instance, so a reference returned earlier
            // for the same T now uses the latest list.
            MultiComparer<T>.instance.comparers = comparers;
            return MultiComparer<T>.instance;
        }

        #endregion

        int IComparer<T>.Compare(T x, T y)
        {
            // A null list makes every pair equal.
            if (this.comparers == null)
            {
                return 0;
            }

            // Comparers are consulted in enumeration order and the first non-zero result wins,
            // with the sequence enumerated anew on every comparison; with a direction comparer
            // followed by a name comparer, two items in the same direction are ordered by name.
            foreach (var comparer in this.comparers)
            {
                int result = comparer.Compare(x, y);
                if (result != 0)
                {
                    return result;
                }
            }
            return 0;
        }
    }

    /// <summary>
    /// Orders points by their angle around origin through AngleComparer, with extra rules when two
    /// points share an angle. Like MultiComparer, it keeps one shared instance whose settings each
    /// Instance call overwrites.
    /// </summary>
    public class PointLAngleComparer : IComparer<PointL>
    {
        private static PointLAngleComparer instance;
        private long startAngle;
        private long endAngle;
        private long radius;
        //reference
        private PointL startPoint;
        private PointL endPoint;
        private PointL origin;
        private bool isClockwise;
        #region Instancement

        private PointLAngleComparer() { }

        /// <summary>
        /// インスタンスを取得する。
        /// </summary>
        /// <returns>PointLAngleComparerのインスタンスの参照</returns>
        public static PointLAngleComparer Instance(
            PointL origin,
            PointL startPoint,
            PointL endPoint,
            long radius,
            long startAngle,
            long endAngle,
            bool isClockwise)
        {
            if (PointLAngleComparer.instance == null)
            {
                PointLAngleComparer.instance = new PointLAngleComparer();
            }
            PointLAngleComparer.instance.origin = origin;
            PointLAngleComparer.instance.startPoint = startPoint;
            PointLAngleComparer.instance.endPoint = endPoint;
            PointLAngleComparer.instance.radius = radius;
            // Both bounding angles pass through Math.Instance.NormalizeAngle before storage, and
            // these stored values are what the tie-break helpers match against fixed angles.
            PointLAngleComparer.instance.startAngle = Renrano.Utility.Math.Instance.NormalizeAngle(startAngle);
            PointLAngleComparer.instance.endAngle = Renrano.Utility.Math.Instance.NormalizeAngle(endAngle);
            PointLAngleComparer.instance.isClockwise = isClockwise;
            return PointLAngleComparer.instance;
        }

        #endregion
        int IComparer<PointL>.Compare(PointL left, PointL right)
        {
            // Equal points return 0 before any angle is computed.
            if (left == right) { return 0; }
            var leftAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(
                this.origin.X, this.origin.Y, left.X, left.Y);
            var rightAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(
                this.origin.X, this.origin.Y, right.X, right.Y);

            // Points at the same angle from origin are split by X in compare0or180 when their X
            // differ, and by Y in compare90or270 otherwise.
            if (leftAngle == rightAngle)
            {
                if (left.X != right.X)
                {
                    return compare0or180(
                        this.startPoint,
                        this.endPoint,
                        this.startAngle,
                        this.endAngle,
                        this.isClockwise,
                        left, right, leftAngle);
                }
                else
                {
                    return compare90or270(
                        this.startPoint,
                        this.endPoint,
                        this.startAngle,
                        this.endAngle,
                        this.isClockwise,
                        left, right, leftAngle);
                }
            }

            // Points at different angles are ordered by AngleComparer configured with startAngle
            // and isClockwise.
            return AngleComparer.Instance(
                this.startAngle,
                this.isClockwise).Compare(
                leftAngle,
                rightAngle);
        }

        private static int compare0or180(PointL a, PointL b, long startAngle, long endAngle, bool isClockwise, PointL left, PointL right, long standardAngle)
        {
            // A clockwise sweep swaps the start and end points and angles, so the inner overload
            // can always treat a as the start side and b as the end side.
            if (isClockwise)
            {
                return compare0or180(b, a, endAngle, startAngle, left, right, standardAngle);
            }

            return compare0or180(a, b, startAngle, endAngle, left, right, standardAngle);

        }
        private static int compare0or180(PointL a, PointL b, long startAngle, long endAngle, PointL left, PointL right, long standardAngle)
        {
            var isLeftCloser = false;
            // Only the shared angles 0 and 180000000000 are handled; any other returns 0.
            if (standardAngle == 0)
            {
                // When the shared angle equals startAngle, the point whose X Difference to a is
                // smaller sorts first; when it equals endAngle, the point whose Difference to b is
                // larger sorts first; when neither bound matches, the pair is equal.
                if (startAngle == 0)
                {
                    //左から近い順
                    var standard = a;
                    isLeftCloser = left.X.Difference(standard.X) < right.X.Difference(standard.X);
                }
                else if (endAngle == 0)
                {
                    //右から近い順
                    var standard = b;
                    isLeftCloser = left.X.Difference(standard.X) > right.X.Difference(standard.X);
                }
                else
                {
                    return 0;
                }
            }
            else if (standardAngle == 180000000000L)
            {
                if (startAngle == 180000000000L)
                {
                    //左から近い順
                    var standard = a;
                    isLeftCloser = left.X.Difference(standard.X) < right.X.Difference(standard.X);
                }
                else if (endAngle == 180000000000L)
                {
                    //右から近い順
                    var standard = b;
                    isLeftCloser = left.X.Difference(standard.X) > right.X.Difference(standard.X);
                }
                else
                {
                    return 0;
                }
            }
            else { return 0; }

            // true puts left first; false, including equal differences, puts right first.
            return isLeftCloser ? -1 : 1;
        }

        /// <summary>
        /// Y counterpart of compare0or180, with the same clockwise swap of start and end.
        /// </summary>
        private static int compare90or270(PointL a, PointL b, long startAngle, long endAngle, bool isClockwise, PointL left, PointL right, long standardAngle)
        {
            if (isClockwise)
            {
                return compare90or270(b, a, endAngle, startAngle, left, right, standardAngle);
            }

            return compare90or270(a, b, startAngle, endAngle, left, right, standardAngle);

        }
        private static int compare90or270(PointL a, PointL b, long startAngle, long endAngle, PointL left, PointL right, long standardAngle)
        {
            var isLeftCloser = false;
            // Handles only the shared angles 90000000000 and 270000000000, comparing Y Differences
            // to a or b just as compare0or180 does with X.
            if (standardAngle == 90000000000L)
            {
                if (startAngle == 90000000000L)
                {
                    //左から近い順
                    var standard = a;
                    isLeftCloser = left.Y.Difference(standard.Y) < right.Y.Difference(standard.Y);
                }
                else if (endAngle == 90000000000L)
                {
                    //右から近い順
                    var standard = b;
                    isLeftCloser = left.Y.Difference(standard.Y) > right.Y.Difference(standard.Y);
                }
                else
                {
                    return 0;
                }
            }
            else if (standardAngle == 270000000000L)
            {
                if (startAngle == 270000000000L)
                {
                    //左から近い順
                    var standard = a;
                    isLeftCloser = left.Y.Difference(standard.Y) < right.Y.Difference(standard.Y);
                }
                else if (endAngle == 270000000000L)
                {
                    //右から近い順
                    var standard = b;
                    isLeftCloser = left.Y.Difference(standard.Y) > right.Y.Difference(standard.Y);
                }
                else
                {
                    return 0;
                }
            }
            else { return 0; }

            return isLeftCloser ? -1 : 1;
        }
    }

    /// <summary>
    /// RectangleL型のListをX昇順、次にY昇順に並べます。
    /// </summary>
    public class RectangleLComparer : IComparer<RectangleL>
    {
        private static RectangleLComparer instance = null;
        private RectangleLComparer() { }
        /// <summary>
        /// Rect型の値をｿｰﾄ。
        /// </summary>
        public static RectangleLComparer Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new RectangleLComparer();
                }
                return instance;
            }
        }

        /// <summary>
        /// Orders by X ascending, then Y ascending; only X and Y are read, so rectangles at the
        /// same position but of different size compare equal. Example: (2, 7) against (2, 3) ties
        /// on X, and 7 &gt; 3 gives 1.
        /// </summary>
        int IComparer<RectangleL>.Compare(RectangleL x, RectangleL y)
        {
            // 値が同じなら0を返す
            if (x.X == y.X && x.Y == y.Y)
            {
                return 0;
            }
            else
            {
                //X座標の値で比較してはじめの順をきめる。
                if (x.X < y.X) { return -1; }
                else if (x.X > y.X) { return 1; }
                else
                {
                    if (x.Y < y.Y) { return -1; }
                    else { return 1; }
                }
            }
        }
    }

}
