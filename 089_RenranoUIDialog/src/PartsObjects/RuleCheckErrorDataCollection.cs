/*
 * Keeps an ObservableCollection of rule-check error views in step with a dictionary keyed by index
 * and row type, and forwards each item's RcErrorPropertyChanged through one collection-level
 * event. The constructors, InsertItem and SetItem register each added item in _dic and subscribe
 * to its event, while ClearItems, RemoveItem and SetItem drop removed items from _dic and
 * unsubscribe. ContainsKey, AtByKey and the event forwarding therefore follow the current items.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// RuleCheckViewModelのErrorDatasに設定可能なObservableCollection<AbstractRcErrorDataView>
    /// <para>独自イベントを追加する。</para>
    /// </summary>
    public class RuleCheckErrorDataCollection
        : ObservableCollection<AbstractRcErrorDataView> 
    {
        //●メンバー, getter, setter

        /// <summary>
        /// Key -> <see cref="RuleCheckErrorDataCollection"/>内の位置を数値として変換する。<para></para>
        /// Value -> <see cref="AbstractRcErrorDataView"/>
        /// </summary>
        Dictionary<RuleCheckErrorDataCollectionKey, AbstractRcErrorDataView> _dic    = new();

        //----------------------------------------
        //●メソッド

        /// <summary>
        /// (コンストラクター)
        /// </summary>
        internal RuleCheckErrorDataCollection()
        {

        }
        /// <summary>
        /// (コンストラクター)
        /// </summary>
        internal RuleCheckErrorDataCollection(List<AbstractRcErrorDataView> list)
            : base(list)
        {
            // The base constructor copies the list without calling InsertItem, so this loop fills
            // _dic and subscribes by itself; items with equal keys overwrite each other in _dic
            // here instead of throwing.
            foreach (var each in list)
            {
                _dic[new RuleCheckErrorDataCollectionKey(each)] 
                    = each;

                each.RcErrorPropertyChanged += _rc_error_property_changed;
            }
        }
        internal RuleCheckErrorDataCollection(IEnumerable<AbstractRcErrorDataView> itelator)
            : base(itelator)
        {
            // Iterates this rather than the argument, so a one-shot enumerable is read only once,
            // by the base constructor.
            foreach (var each in this)
            {
                _dic[new RuleCheckErrorDataCollectionKey(each)]
                    = each;

                each.RcErrorPropertyChanged += _rc_error_property_changed;
            }
        }

        private void _rc_error_property_changed
        (
            AbstractRcErrorDataView item, 
            string property_name
        )
        {
            // Relays an item's change with that item as sender, so listeners need only one
            // subscription for the whole collection.
            this.RcErrorPropertyChanged?.Invoke(item, property_name);
        }

        /// <summary>
        /// RuleCheckErrorDataCollectionKeyから、ValueのViewを取得できるかを判断する
        /// <para>Value さえ含んでいれば、Keyも含んでいるものとする。</para>
        /// </summary>
        internal bool ContainsKey(RuleCheckErrorDataCollectionKey key) 
            => _dic.ContainsKey(key);

        /// <summary>
        /// 外部から参照できるValueを取得する
        /// </summary>
        /// <param name="key">
        /// RuleCheckErrorDataCollectionKeyから、ValueのViewを取得する
        /// <para>Value さえ含んでいれば、Keyも含んでいるものとする。</para>
        /// </param>
        internal AbstractRcErrorDataView AtByKey(RuleCheckErrorDataCollectionKey key)
            => _dic.At(key);

        protected override void ClearItems()
        {
            // The base call raises the reset notification before the handlers are detached and
            // _dic is emptied.
            base.ClearItems();
            foreach (var each in _dic.Values)
            {
                each.RcErrorPropertyChanged -= _rc_error_property_changed;
            }
            _dic.Clear();
        }
        protected override void RemoveItem(int index)
        {
            // The item is read before removal because the index no longer points to it afterwards.
            var found       = this[index];
            base.RemoveItem(index);
            if (found is { })
            {
                this._dic.Remove(new RuleCheckErrorDataCollectionKey(found));
                found.RcErrorPropertyChanged -= _rc_error_property_changed;
            }
        }
        protected override void InsertItem(int index, AbstractRcErrorDataView item)
        {
            base.InsertItem(index, item);
            // Dictionary.Add throws on a key already present, so two views with the same index and
            // row type cannot both be inserted.
            this._dic.Add(new RuleCheckErrorDataCollectionKey(item), item);
            item.RcErrorPropertyChanged += _rc_error_property_changed;
        }
        protected override void SetItem(int index, AbstractRcErrorDataView item)
        {
            var old         = this[index];

            base.SetItem(index, item);
            var item_key    = new RuleCheckErrorDataCollectionKey(item); //変更の必要がない限り、一時変数に格納する方が・・

            // The old item's entry is removed before the new one is added, so replacing a view
            // with one of the same key does not collide in _dic.
            if (old is { })
            {
                _dic.Remove(new RuleCheckErrorDataCollectionKey(old));
                old.RcErrorPropertyChanged -= _rc_error_property_changed;
            }

            if (item is { })
            {
                _dic.Add(item_key, item);
                item.RcErrorPropertyChanged += _rc_error_property_changed;
            }
        }

        //----------------------------------------
        //●その他イベント

        /// <summary>
        /// 通知用デリゲート
        /// </summary>
        public delegate void RcErrorChangedPropertyEventHandler
                                (
                                    AbstractRcErrorDataView sender,
                                    string property_name
                                );

        /// <summary>
        /// <see cref="RuleCheckErrorDataCollection"/>内で、AbstractRcErrorDataViewが持っている通知を発火させる。<para></para>
        /// </summary>
        public event RcErrorChangedPropertyEventHandler? RcErrorPropertyChanged;
    }
}
