/*
 * Keeps per-object display settings for item windows in memory, one string-to-string dictionary
 * per object prefix, and persists them through Data.Web.Cache under the name held in Tag. The
 * single instance reads every stored meta entry when it is built, splitting each key at its first
 * '#' into object prefix and setting key. Load methods read settings and fall back to defaults
 * when a key is missing or its text is not recognised. Save methods write only to memory through
 * SetCache and RemoveCache, which bump a per-prefix change count when something actually changes.
 * SaveCache then rewrites the whole store from memory.
 */
using Renrano.Data;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Renrano.UI.Dialog
{
    [Renrano.Interface.FactoryProductClassAttribute(Interface.FactoryProductType.Managed)]
    public class ItemWindowWebCache : INotifyPropertyChanged, IItemWindowWebCache, Renrano.Interface.UI.IFactoryProduct
    {
        /// <summary>
        /// The static initializer runs the private constructor, so stored settings are read the
        /// first time the type is used, and GetInstance hands out this same object on every call.
        /// </summary>
        private static IItemWindowWebCache instance = new ItemWindowWebCache();
        /// <summary>
        /// Marker put in front of every column and custom-attribute setting key, e.g.
        /// "ATTR#Name_Width". It is separate from the object prefix arguments, which pick the inner
        /// dictionary.
        /// </summary>
        private string prefix;
        /// <summary>
        /// Change count per object prefix. It rises only when a value really changes or a key is
        /// removed, lives only in memory, and is not reset by ClearCache.
        /// </summary>
        private Dictionary<string, int> breathDictionary;
        /// <summary>
        /// Outer key is the object prefix, inner key is the setting name, and every value is kept
        /// as a string.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> cache;
        
        /// <summary>
        /// シングルトンインスタンスを返します
        /// </summary>
        /// <returns>
        /// シングルトンインスタンス
        /// </returns>
        public static IItemWindowWebCache GetInstance() { return instance; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ItemWindowWebCache()
        {
            this.prefix = "ATTR#";
            this.breathDictionary = new Dictionary<string, int>();
            this.cache = new Dictionary<string, Dictionary<string, string>>();
            // Runs after the dictionaries exist because the parameterless LoadCache does nothing
            // while cache is null. Tag already holds its initializer value here, since property
            // initializers run before the constructor body.
            LoadCache();
        }

        /// <summary>
        /// Raised only by the grid-column SaveAttribute, with an empty property name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// webキャッシュデータのファイル名
        /// </summary>
        public string Tag { get; set; } = "オブジェクト表示設定";

        /// <summary>
        /// 現在開いているオブジェクトのprefix
        /// </summary>
        public string CurrentPrifix { get; private set; } = "";


        /// <summary>
        /// プロパティ変更通知の登録
        /// </summary>
        /// <param name="handler">登録するハンドラー</param>
        public void HookPropertyChanged(PropertyChangedEventHandler handler) { if (handler is not null) { this.PropertyChanged += handler; } }

        /// <summary>
        /// プロパティ変更通知の登録解除
        /// </summary>
        /// <param name="handler">解除するハンドラー</param>
        public void UnHookPropertyChanged(PropertyChangedEventHandler handler) { if (handler is not null) { this.PropertyChanged -= handler; } }

        /// <summary>
        /// 指定したprefixのキャッシュを読み込みます
        /// </summary>
        /// <param name="prefix">オブジェクトのprefix</param>
        /// <param name="headers">キャッシュ対象オブジェクトヘッダー</param>
        public IEnumerable<IGridViewColumnHeaderModel> LoadAttribute(string prefix, IEnumerable<String> headers)
        {
            // This is an iterator, so none of the body, including the LoadCache call that may add
            // an empty dictionary for the prefix, runs until the result is enumerated, and it runs
            // again on each enumeration. Only keys with the marker and a _IsVisible, _Width or
            // _Order ending are copied, so custom-attribute keys never mix in.
            var temp = new Dictionary<string, string>();
            foreach (var key in this.LoadCache(prefix).Keys)
            {
                if (key.IsEmpty()) { continue; }
                if (!key.StartsWith(this.prefix)) { continue; }
                if (!key.EndsWith("_IsVisible") && !key.EndsWith("_Width") && !key.EndsWith("_Order")) { continue; }
                temp[key] = this.LoadCache(prefix)[key];
            }
            // 100000 is both the order given to columns without a stored order and the counter for
            // resolving key clashes. Example: A with order "1", B with none, C hidden. A sorts at
            // 1 and B at 100000. C clashes at 100000; key_++ yields 100000 again and then 100001,
            // so C lands after B. Unordered columns therefore keep their input order after the
            // ordered ones.
            var key_ = 100000;
            var sorted = new SortedList<int, IGridViewColumnHeaderModel>();
            foreach (var val_ in headers)
            {
                var val = temp.At($"{this.prefix}{val_}_Order");
                if (val is null) { val = ($"{key_}"); }
                var order = val;
                IGridViewColumnHeaderModel column = new Renrano.UI.Dialog.PartsObjects.GridViewColumnHeaderModel()
                {
                    Name = val_,
                    Width = double.NaN,
                    Tag = val_
                };
                var isVisible = temp.At($"{this.prefix}{column.Name}_IsVisible");
                var widthd = temp.At($"{this.prefix}{column.Name}_Width");
                // A missing width becomes the text of NaN. Whether that text parses or falls back
                // to the NaN default, the column ends up with automatic width.
                if (widthd is null) { widthd = column.Width.ToString(); }
                var width = widthd;
                var isVisible_ = isVisible.ToBool3();
                // A missing or unrecognised visibility value counts as visible.
                if (!isVisible_.HasValue) { isVisible_ = true; }
                if (isVisible_.Value)
                {
                    column.Visibility = System.Windows.Visibility.Visible;
                    // Stored widths of 20 or less are turned into NaN by AdjustWidth.
                    column.Width = this.AdjustWidth(width.OrDefault(double.NaN));
                }
                else
                {
                    column.Visibility = System.Windows.Visibility.Collapsed;
                    // Hidden columns ignore any stored order and are pushed behind the ordered
                    // visible ones.
                    order = $"{key_}";
                }
                // Converts the order text to the int sort key, passing key_ as the default. A
                // duplicated stored order moves the later column to the next free key at or above
                // key_.
                var key = order.OrDefault(key_);
                while (sorted.ContainsKey(key))
                {
                    key = key_++;
                }
                sorted.Add(key, column);
            }

            foreach (var item in sorted.Values)
            {
                yield return item;
            }
        }

        /// <summary>
        /// 指定したprefixのキャッシュを読み込みます
        /// </summary>
        /// <param name="prefix">オブジェクトのprefix</param>
        /// <param name="columns">キャッシュ対象オブジェクトヘッダー</param>
        public IEnumerable<EditableBomSettingAttribute> LoadAttribute(string prefix, IEnumerable<EditableBomSettingAttribute> columns)
        {
            // Same filtering and ordering as the header overload, with visibility going to
            // IsVisible and width to ColumnLength. In the shown code only the grid-column
            // SaveAttribute writes _Width keys.
            var temp = new Dictionary<string, string>();
            foreach (var key in this.LoadCache(prefix).Keys)
            {
                if (key.IsEmpty()) { continue; }
                if (!key.StartsWith(this.prefix)) { continue; }
                if (!key.EndsWith("_IsVisible") && !key.EndsWith("_Width") && !key.EndsWith("_Order")) { continue; }
                temp[key] = this.LoadCache(prefix)[key];
            }
            // Same clash scheme as the other overload: defaulted and hidden attributes start at
            // 100000 and move to the next free key.
            var key_ = 100000;
            var sorted = new SortedList<int, EditableBomSettingAttribute>();
            foreach (var value in columns)
            {
                var b = value.AttributeName;
                var val = temp.At($"{this.prefix}{b}_Order");
                if (val is null) { val = $"{key_}"; }
                var order = val;
                var column = new EditableBomSettingAttribute()
                {
                    AttributeName = b,
                    IsVisible = true,
                    ColumnLength = double.NaN
                };
                var isVisible = temp.At($"{this.prefix}{column.AttributeName}_IsVisible");
                var widthd = temp.At($"{this.prefix}{column.AttributeName}_Width");
                if (widthd is null) { widthd = column.ColumnLength.ToString(); }
                var width = widthd;
                var isVisible_ = isVisible.ToBool3();
                if (!isVisible_.HasValue) { isVisible_ = true; }
                if (isVisible_.Value)
                {
                    column.IsVisible = true;
                    column.ColumnLength = this.AdjustWidth(width.OrDefault(double.NaN));
                }
                else
                {
                    column.IsVisible = false;
                    // Hidden attributes lose their stored order here, matching the save side,
                    // which removes their _Order key.
                    order = key_.ToString();
                }
                var key = order.OrDefault(key_);
                while (sorted.ContainsKey(key))
                {
                    key = key_++;
                }
                sorted.Add(key, column);
            }
            foreach (var item in sorted.Values)
            {
                yield return item;
            }
        }

        /// <summary>
        /// 指定したprefixのキャッシュを読み込みます
        /// </summary>
        /// <param name="prefix">オブジェクトのprefix</param>
        public ObjectWindowActionType LoadClickAction(string prefix)
        {
            // Select is the result when the key is absent or its text is not in
            // ObjectWindowActionType.Dictionary. SaveClickAction stores value.ToString(), so a
            // value reads back only if that text is a Dictionary key.
            ObjectWindowActionType action = ObjectWindowActionType.Select;
            string val = "ClickActionType";
            var temp = this.LoadCache(prefix);
            if(temp.ContainsKey(val))
            {
                var actionString = temp[val];
                if (ObjectWindowActionType.Dictionary.ContainsKey(actionString))
                {
                    action = ObjectWindowActionType.Dictionary[actionString];
                }
            }
            return action;
        }

        /// <summary>
        /// 指定したprefixのキャッシュを読み込みます
        /// </summary>
        /// <param name="prefix">オブジェクトのprefix</param>
        public ObjectWindowActionType LoadDoubleClickAction(string prefix)
        {
            // Pan is the default here, under the same lookup rule as LoadClickAction.
            var action = ObjectWindowActionType.Pan;
            string val = "DoubleClickActionType";
            var temp = this.LoadCache(prefix);
            if (temp.ContainsKey(val))
            {
                var actionString = temp[val];
                if (ObjectWindowActionType.Dictionary.ContainsKey(actionString))
                {
                    action = ObjectWindowActionType.Dictionary[actionString];
                }
            }
            return action;
        }

        /// <summary>
        /// 指定したprefixのキャッシュを読み込みます
        /// </summary>
        /// <param name="prefix">オブジェクトのprefix</param>
        public bool LoadVisiblePinOnly(string prefix)
        {
            var result = false;
            string val = "VisiblePinOnly";
            var temp = this.LoadCache(prefix);
            if (temp.ContainsKey(val))
            {
                // A stored value that ToBool3 cannot read gives false, the same as a missing key.
                result = temp[val].ToBool3() ?? false;
            }
            return result;
        }

        /// <summary>
        /// 指定したprefixのキャッシュを読み込みます
        /// </summary>
        /// <param name="prefix">オブジェクトのprefix</param>
        public bool LoadCurrentSheetOnly(string prefix)
        {
            // Follows the same rule as LoadVisiblePinOnly: missing or unreadable text gives false.
            var result = false;
            string val = "CurrentSheetOnly";
            var temp = this.LoadCache(prefix);
            if (temp.ContainsKey(val))
            {
                result = temp[val].ToBool3() ?? false;
            }
            return result;
        }

        /// <summary>
        /// 指定したprefixのキャッシュを読み込みます
        /// </summary>
        /// <param name="prefix">オブジェクトのprefix</param>
        public IEnumerable<string> LoadCustomAttributes(string prefix)
        {
            // Every marker key ending in "Cache" is counted in dic, but only the indexed
            // AddCacheAttributes keys are returned.
            var dic = new Dictionary<string, string>();
            var arrayList = new List<string>();
            foreach (var key in this.LoadCache(prefix).Keys)
            {
                if (key.IsEmpty()) { continue; }
                if (!key.StartsWith(this.prefix)) { continue; }
                if (!key.EndsWith("Cache")) { continue; }
                dic[key] = this.LoadCache(prefix)[key];
            }
            // Reads indices from 0 upward and stops at the first gap. For example, stored indices
            // 0, 1 and 3 return only the first two. dic.Count is enough as a bound because n
            // consecutive entries need at most n keys.
            for (int i = 0; i < dic.Count; i++)
            {
                var key = $"{this.prefix}AddCacheAttributes{i}Cache";
                if (dic.ContainsKey(key))
                {
                    arrayList.Add(dic[key]);
                }
                else
                {
                    break;
                }
            }
            return arrayList;
        }

        /// <summary>
        /// 指定したprefixのキャッシュを読み込みます
        /// </summary>
        /// <param name="prefix">オブジェクトのprefix</param>
        /// <param name="current">デフォルトのアイテムウィンドウタイプ</param>
        public ItemWindowType LoadItemType(string prefix, ItemWindowType current)
        {
            // The caller's current value is kept when nothing is stored or the stored text is not
            // an ItemWindowType.Dictionary key.
            var result = current;
            string val = "ItemWindowType";
            var temp = this.LoadCache(prefix);
            if (temp.ContainsKey(val))
            {
                var resultString = temp[val];
                if (ItemWindowType.Dictionary.ContainsKey(resultString))
                {
                    result = ItemWindowType.Dictionary[resultString];
                }
            }
            return result;
        }

        /// <summary>
        /// 指定したprefixのキャッシュを書き込みます
        /// </summary>
        /// <param name="prefix">オブジェクトのprefix</param>
        /// <param name="columns">キャッシュ対象オブジェクトヘッダー</param>
        /// <param name="orderDictionary">オブジェクトデータの並び順。オブジェクトヘッダー名、インデックスのペア。</param>
        public void SaveAttribute(string prefix, IEnumerable<IGridViewColumnHeaderModel> columns, Dictionary<string, int> orderDictionary)
        {
            // Visible columns store visibility, width and, if orderDictionary has the column, its
            // index. Columns not in orderDictionary keep whatever order was stored before.
            foreach (var column in columns)
            {
                switch (column.Visibility)
                {
                    case System.Windows.Visibility.Visible:
                        this.SetCache(prefix, $"{this.prefix}{column.Name}_IsVisible", true.ToString());
                        this.SetCache(prefix, $"{this.prefix}{column.Name}_Width", column.Width.ToString());
                        if (orderDictionary.ContainsKey(column.Name))
                        {
                            string val = orderDictionary.At(column.Name).ToString();
                            this.SetCache(prefix, $"{this.prefix}{column.Name}_Order", $"{val}");
                        }
                        break;
                    default:
                        // Hidden columns keep their last stored width, so it comes back when they
                        // are shown again. Their order is dropped, which makes LoadAttribute sort
                        // them last.
                        this.SetCache(prefix, $"{this.prefix}{column.Name}_IsVisible", false.ToString());
                        this.RemoveCache(prefix, $"{this.prefix}{column.Name}_Order");
                        break;
                }
            }
            // Set and announced even when no value changed; listeners can compare GetBreath to see
            // whether the settings really differ.
            this.CurrentPrifix = prefix;
            this.NotifyPropertyChanged();
        }

        /// <summary>
        /// 指定したprefixのキャッシュを書き込みます
        /// </summary>
        /// <param name="prefix">オブジェクトのprefix</param>
        /// <param name="columns">キャッシュ対象オブジェクトヘッダー</param>
        public void SaveAttribute(string prefix, IEnumerable<EditableBomSettingAttribute> columns)
        {
            // Order is the position among visible attributes only. For [A visible, B hidden, C
            // visible], A gets 0, C gets 1, and B's order is removed. Width is not written and no
            // change notice is raised.
            var index = 0;
            foreach (var value in columns)
            {
                switch (value.IsVisible)
                {
                    case true:
                        this.SetCache(prefix, $"{this.prefix}{value.AttributeName}_IsVisible", true.ToString());
                        this.SetCache(prefix, $"{this.prefix}{value.AttributeName}_Order", index.ToString());
                        index++;
                        break;
                    default:
                        this.SetCache(prefix, $"{this.prefix}{value.AttributeName}_IsVisible", false.ToString());
                        this.RemoveCache(prefix, $"{this.prefix}{value.AttributeName}_Order");
                        break;
                 }
            }
        }

        /// <summary>
        /// 指定したprefixのキャッシュを書き込みます
        /// </summary>
        /// <param name="prefix">オブジェクトのprefix</param>
        /// <param name="value">マウス左ボタンクリック時のアクション</param>
        public void SaveClickAction(string prefix, ObjectWindowActionType value)
        {
            this.SetCache(prefix, "ClickActionType", value.ToString());
        }

        /// <summary>
        /// 指定したprefixのキャッシュを書き込みます
        /// </summary>
        /// <param name="prefix">オブジェクトのprefix</param>
        /// <param name="value">マウス左ボタンダブルクリック時のアクション</param>
        public void SaveDoubleClickAction(string prefix, ObjectWindowActionType value)
        {
            this.SetCache(prefix, "DoubleClickActionType", value.ToString());
        }

        /// <summary>
        /// 指定したprefixのキャッシュを書き込みます
        /// </summary>
        /// <param name="prefix">オブジェクトのprefix</param>
        /// <param name="value">最前面のピンのみを移動可能にする/しない</param>
        public void SaveVisiblePinOnly(string prefix, bool value)
        {
            this.SetCache(prefix, "VisiblePinOnly", value.ToString());
        }

        /// <summary>
        /// 指定したprefixのキャッシュを書き込みます
        /// </summary>
        /// <param name="prefix">オブジェクトのprefix</param>
        /// <param name="value">表示中のシートのみを取得する/しない</param>
        public void SaveCurrentSheetOnly(string prefix, bool value)
        {
            this.SetCache(prefix, "CurrentSheetOnly", value.ToString());
        }

        /// <summary>
        /// 指定したprefixのキャッシュを書き込みます
        /// </summary>
        /// <param name="prefix">オブジェクトのprefix</param>
        /// <param name="columns">キャッシュ対象のカスタム属性の配列</param>
        public void SaveCustomAttributes(string prefix, IEnumerable<EditableBomSettingAttribute> columns)
        {
            // Each attribute name goes to its own numbered slot, starting at 0 in the order given.
            var index = 0;
            foreach (var value in columns)
            {
                this.SetCache(prefix, $"{this.prefix}AddCacheAttributes{index}Cache", $"{value.AttributeName}");
                index++;
            }
            // Removing the slot right after the last one written leaves a gap where
            // LoadCustomAttributes stops. Shrinking from five entries to two writes 0 and 1 and
            // removes 2; slots 3 and 4 stay stored but are never read back.
            this.RemoveCache(prefix, $"{this.prefix}AddCacheAttributes{index}Cache");
        }

        /// <summary>
        /// 指定したprefixのキャッシュを書き込みます
        /// </summary>
        /// <param name="prefix">オブジェクトのprefix</param>
        /// <param name="current">デフォルトのアイテムウィンドウタイプ</param>
        public void SaveItemType(string prefix, ItemWindowType current)
        {
            string val = "ItemWindowType";
            // Stored as ToString text, so LoadItemType restores it only when that text is a key of
            // ItemWindowType.Dictionary.
            this.SetCache(prefix, val, current.ToString());
        }

        /// <summary>
        /// ハードディスクにキャッシュを書き込みます
        /// </summary>
        public void SaveCache()
        {
            if (this.cache is not null)
            {
                // Every stored meta entry is cleared and rebuilt from memory. A prefix or key
                // missing from memory, for example after ClearCache, is therefore deleted from
                // storage here.
                var history = Data.Web.Cache.Load(this.Tag);
                history.Metas.Clear();
                foreach (var item in this.cache)
                {
                    if(item.Key is not null && item.Value is not null && history is not null)
                    {
                        this.CacheToHistory(item, history);
                    }
                }
                history.Save();
            }

        }

        /// <summary>
        /// メモリー上のキャッシュをクリアする
        /// </summary>
        public void ClearCache()
        {
            // Breath counts are kept. A SaveCache right after this, with nothing written in
            // between, empties the stored settings.
            this.cache = null;
            this.cache = new Dictionary<string, Dictionary<string, string>>();
        }

        /// <summary>
        /// 指定したprefixのキャッシュの改変回数を取得します
        /// </summary>
        /// <param name="prefix">オブジェクトのprefix</param>
        public int GetBreath(string prefix)
        {
            // The first query for a prefix creates a zero entry, so this never fails for an
            // unknown prefix.
            if (!this.breathDictionary.ContainsKey(prefix) ) 
            {
                this.breathDictionary[prefix] = 0;
            }
            return this.breathDictionary[prefix];
        }

        /// <summary>
        /// 指定したprefixのキャッシュを返します
        /// </summary>
        /// <param name="prefix">オブジェクトのprefix</param>
        private Dictionary<string, string> LoadCache(string prefix)
        {
            // When At gives null for the prefix, an empty dictionary is added, so every caller
            // gets a live dictionary it can read and write.
            if (this.cache.At(prefix) is null)
            {
                this.cache.Add(prefix, new Dictionary<string, string>());
            }
            return this.cache.At(prefix);
        }

        /// <summary>
        /// ハードディスクにキャッシュを読み込み、メモリー上に保持します
        /// </summary>
        private void LoadCache()
        {
            if (this.cache is not null)
            {
                var history = Data.Web.Cache.Load(this.Tag);
                foreach (var meta in history.Metas)
                {
                    // Splits at the first '#': "Parts#ATTR#Name_Width" gives prefix "Parts" and
                    // key "ATTR#Name_Width". Keys with no '#' or a leading '#' (empty prefix) are
                    // skipped, so an object prefix containing '#' would not read back under the
                    // same name.
                    var index = meta.Key.IndexOf('#');
                    if (index <= 0) { continue; }
                    var prifix = meta.Key.Substring(0, index);
                    var key = meta.Key.Substring(index + 1);
                    if (!this.cache.ContainsKey(prifix)) { this.cache.Add(prifix, new Dictionary<string, string>()); }
                    // If two stored keys map to the same pair, the first one read wins.
                    if (!this.cache[prifix].ContainsKey(key)) { this.cache[prifix].Add(key, meta.Value); }
                }
            }
        }

        /// <summary>
        /// 指定したキャッシュを書き込みます
        /// </summary>
        /// <param name="cache">キャッシュデータ</param>
        /// <param name="history">書き込み先のキャッシュファイル</param>
        private void CacheToHistory(KeyValuePair<string, Dictionary<string, string>> cache, Data.Web.Cache history)
        {
            var prefix = cache.Key;
            var temp = cache.Value;
            foreach (var key in temp.Keys)
            {
                // The inverse of the split in LoadCache: object prefix, '#', then the setting key.
                var key_ = $"{prefix}#{key}";
                history.SetMetaValue(key_, temp[key]);
            }
        }

        /// <summary>
        /// 指定したprefixのキャッシュに値を設定します
        /// </summary>
        /// <param name="prefix">オブジェクトのprefix</param>
        /// <param name="key">キャッシュのキー</param>
        /// <param name="value">キャッシュの値</param>
        private void SetCache(string prefix, string key, string value)
        {
            var temp = this.LoadCache(prefix);
            // String comparison by value. A missing key counts as a change, so the first write
            // always bumps the count, and writing the same text again does not.
            if (temp.At(key) != value)
            {
                temp[key] = value;
                this.UpdateBreath(prefix);
            }
        }

        /// <summary>
        /// 指定したprefixのキャッシュを削除します
        /// </summary>
        /// <param name="prefix">オブジェクトのprefix</param>
        /// <param name="key">キャッシュのキー</param>
        private void RemoveCache(string prefix, string key)
        {
            var temp = this.LoadCache(prefix);
            // Removing an absent key is a no-op and leaves the count unchanged.
            if (temp.ContainsKey(key))
            {
                temp.Remove(key);
                this.UpdateBreath(prefix);
            }
        }

        /// <summary>
        /// 指定したprefixのキャッシュの改変回数を1加算します
        /// </summary>
        /// <param name="prefix">オブジェクトのprefix</param>
        private void UpdateBreath(string prefix)
        {
            // Goes through GetBreath so an unseen prefix starts at 0 and becomes 1.
            var breath = this.GetBreath(prefix);
            this.breathDictionary[prefix] = breath + 1;
        }

        /// <summary>
        /// プロパティ変更を通知します
        /// </summary>
        /// <param name="propertyName">プロパティの名前</param>
        private void NotifyPropertyChanged(string propertyName = "")
        {
            // With no subscribers the ?. skips the call; an empty name is passed by the only
            // caller.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// 列幅が20以下の場合は自動幅になるように調整します
        /// </summary>
        /// <param name="width">列幅</param>
        /// <returns>
        /// 列幅
        /// </returns>
        private double AdjustWidth(double width)
        {
            // NaN also goes to the else branch because any comparison with NaN is false. For
            // example, 20 gives NaN, 20.5 gives 20.5 and NaN stays NaN.
            if(width > 20)
            {
                return width;
            }
            else
            {
                return double.NaN;
            }
        }

    }
}
