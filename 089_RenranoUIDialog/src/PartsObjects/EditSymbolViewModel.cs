/*
 * Holds the editable state of one schematic symbol for a dialog: its pins, its attributes, the tab
 * and column header models, and a cloned symbol body. DeserializeSymbol builds an instance from a
 * cloned symbol. SerializeSymbol writes the edited pins and attributes back onto a fresh clone of
 * that body. As a MementoBase it takes part in undo history: CloneMemento copies it,
 * BreatheStacked records each entry's tab and selection, and BeforeDataContextChanged restores
 * them when the shown entry changes. Handlers on Attributes and Pins give new items this instance
 * as their parent and keep the two filtered attribute lists in step.
 */
using Renrano;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Xml.Serialization;
using Pin = Renrano.Data.Pin;

namespace Renrano.UI.Dialog.PartsObjects
{

    /// <summary>
    /// Only members marked DataMember take part in the data contract. Fields without it, such as
    /// the Arg references, the display provider and the recorded tab and selection, are absent from
    /// a serialized copy. CloneMemento and _on_deserialized restore some of them by hand.
    /// </summary>
    [DataContract(Name = "EditSymbolViewModel", Namespace = "http://schema.example/2011")]
    public class EditSymbolViewModel : MementoBase
    {
        /// <summary>
        /// Opened with CreateSection_Change(true) in using blocks around the bulk setup in
        /// EntityBaseInitialized and DeserializeSymbol, so each section lasts exactly as long as
        /// that setup. It starts from false with a null second argument and is never serialized.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        internal Renrano.Utility.CSharp.StateCondition<bool> changeCondition = new Renrano.Utility.CSharp.StateCondition<bool>(false, null);

        #region 依存関係プロパティ

        /// <summary>
        /// Data core passed in from outside. It is not serialized, so CloneMemento copies it
        /// across. SerializeSymbol reads its SchematicEnvironment and may lend it to the symbol as
        /// BelongDataCore.
        /// </summary>
        private Renrano.Interface.Manager.IDataCore _arg_data_core;

        /// <summary>
        /// Command object passed in from outside; it is only stored here and carried over to clones
        /// by CloneMemento.
        /// </summary>
        private Renrano.Interface.Command.ICommandDriven _arg_command;

        /// <summary>
        /// The symbol the editor was opened from. SerializeSymbol compares its Path ID with the
        /// edited SymbolPath to choose between positional and number-based pin merging, so it must
        /// be set before that call.
        /// </summary>
        private Renrano.Data.Symbol _arg_symbol;

        /// <summary>
        /// ツリービューで使われているプロパティ。現在何も使われていない
        /// </summary>
        public const string TreeItemsProperty = @"TreeItems";

        #endregion

        /// <summary>
        /// Backing store for SortedAttributes; it is created on first read and afterwards only
        /// cleared and refilled, never replaced.
        /// </summary>
        private ObservableCollection<SymbolHasAttribute> _sorted_attributes;

        [XmlIgnore, IgnoreDataMember]
        public ObservableCollection<SymbolHasAttribute> SortedAttributes
        {
            get
            {
                // Created on first access so a binding always gets a non-null collection.
                // _refresh_sorted_attributes keeps reusing this same instance, so anything bound
                // to it sees Clear and AddRange changes rather than a new object.
                return _sorted_attributes ?? (_sorted_attributes = new ObservableCollection<SymbolHasAttribute>());
            }
        }

        /// <summary>
        /// Backing store for SymbolAttributes, the attributes stored under the symbol's own QID; it
        /// is filled by _refresh_symbol_attributes.
        /// </summary>
        private ObservableCollection<SymbolHasAttribute> _symbol_attributes;

        [XmlIgnore, IgnoreDataMember]
        public ObservableCollection<SymbolHasAttribute> SymbolAttributes
        {
            get
            {
                // Same lazy pattern as SortedAttributes; the list is rebuilt in place on every
                // change to Attributes.
                return _symbol_attributes ?? (_symbol_attributes = new ObservableCollection<SymbolHasAttribute>());
            }
        }

        /// <summary>
        /// Plain field behind SelectedSymbolAttributes. Unlike SelectedAttribute, it raises no
        /// change notification and is not recorded in history.
        /// </summary>
        private SymbolHasAttribute _selected_symbol_attributes;

        /// <summary>
        /// 選択しているシンボルに追加された属性。
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public virtual SymbolHasAttribute SelectedSymbolAttributes
        {
            get { return _selected_symbol_attributes; }
            set { _selected_symbol_attributes = value; }
        }

        /// <summary>
        /// コンポーネント側で全ての属性表示設定が有効かどうか
        /// </summary>
        private bool _enable_display_setting;

        /// <summary>
        /// Set only in DeserializeSymbol, from the EnableSorting flag of the setting passed there.
        /// It is false when that setting is null, and on instances built any other way.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public bool EnableDisplaySetting
        {
            get { return _enable_display_setting; }
            private set { _enable_display_setting = value; }
        }

        /// <summary>
        /// 全ての属性表示設定を管理するクラス
        /// </summary>
        private DisplayAttributeProvider _display_attribute_provider;

        /// <summary>
        /// 履歴に記録した選択タブ
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        private string _stacked_tab;

        /// <summary>
        /// 履歴に記録した選択中の属性
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        private SymbolHasAttribute _stacked_attribute;

        /// <summary>
        /// 履歴に記録した選択中のピン
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        private SymbolHasPin _stacked_pin;

        /// <summary>
        /// Supplies the name list passed as the second DisplayAttributeOption argument at all three
        /// places a DisplayAttributeProvider is built here, so every provider gets the same list
        /// from LibraryAttributeSetting.
        /// </summary>
        private static IEnumerable<string> _get_force_hidden_attributes()
        {
            return LibraryAttributeSetting.SpecialInputAttributeNames;
        }

        /// <summary>
        /// Runs after the data contract serializer has filled this instance. Event subscriptions
        /// and fields outside the contract do not come through serialization, so this method clears
        /// the selection and rebuilds the provider, the collection handlers, the system attribute
        /// links and the parent links.
        /// </summary>
        [OnDeserialized]
        private void _on_deserialized(StreamingContext context)
        {
            // Selection is dropped here. CloneMemento sets it again on its clone by looking up the
            // source's positions in Pins and Attributes.
            SelectedPin = null;

            SelectedAttribute = null;

            // The provider is not a data member, so it is null after deserialization. The rebuilt
            // one gets a null setting, not the setting that was given to DeserializeSymbol.
            if (_display_attribute_provider == null)
            {
                _display_attribute_provider = new DisplayAttributeProvider(new DisplayAttributeOption(null, _get_force_hidden_attributes()));
            }

            // 必ずリビルドしないといけない
            Pins.CollectionChanged += _pins_collection_changed;

            // The handlers attach to the collection instances now held in Pins and Attributes,
            // which are the freshly deserialized ones. Without this step, later additions would
            // get no parent and the filtered attribute lists would not refresh.
            Attributes.CollectionChanged += _attributes_collection_changed;

            // Points each system attribute property at the entry in Attributes with the same name
            // and an empty QID. When no such entry exists, GetAttribute returns null and that null
            // goes to the setter. If null is stored, the getter creates a new SymbolHasAttribute
            // that is not in Attributes on the next read.
            Attribute_Reference = GetAttribute(DefinitionedAttribute.Reference.ToString(), null);

            // ExportNet is read into Attribute_IsMechanismElement, the same pairing used in
            // EntityBaseInitialized and DeserializeSymbol.
            Attribute_IsMechanismElement = GetAttribute(DefinitionedAttribute.ExportNet.ToString(), null);


            // ExportBom goes into Attribute_IsNoMount, matching the pairing used elsewhere in this
            // class.
            Attribute_IsNoMount = GetAttribute(DefinitionedAttribute.ExportBom.ToString(), null);


            // OutputBom and IsUnAnnotateReference are linked the same way, by name among the
            // empty-QID attributes only.
            Attribute_IsOutputBom = GetAttribute(DefinitionedAttribute.OutputBom.ToString(), null);


            Attribute_IsUnAnnotateReference = GetAttribute(DefinitionedAttribute.IsUnAnnotateReference.ToString(), null);

            // 属性・ピン共通
            {
                // 属性・ピンのそれぞれに所属するシンボルを設定する為に初回実行で親を更新する
                foreach (var attr in Attributes)
                {
                    // Items deserialized into the collections never passed through Add, so the
                    // CollectionChanged handlers never saw them; their parent is set here once
                    // instead.
                    attr.SetParent(this);
                }

                foreach (var pin in Pins)
                {
                    // Pins get the same one-time parent assignment as attributes.
                    pin.SetParent(this);
                }
            }
        }

        /// <summary>
        /// Produces the history copy through CloneAndHash and returns it paired with the second
        /// value CloneAndHash produced. A null from CloneAndHash becomes a null result.
        /// </summary>
        public override Pair<MementoBase, string> CloneMemento()
        {
            var x_pair = this.CloneAndHash<EditSymbolViewModel>();
            if (x_pair == null)
            {
                return null;
            }

            // 複製後に参照で保持する情報と選択状態を引き継ぐ
            var x_clone = x_pair.Type1;
            // These three references are not data members, so the serialized copy lacks them. They
            // are copied as references, so the clone and the source share the same core, command
            // and source symbol.
            x_clone.ArgIDataCore = ArgIDataCore;
            x_clone.ArgICommand = ArgICommand;
            x_clone.ArgSymbol = ArgSymbol;
            // Body is assigned by reference, so the clone and this instance point at one symbol
            // body object, and a change made through either is seen by both.
            x_clone.Symbol.Body = Symbol.Body;
            // Selection is mapped by position because the clone holds its own attribute objects.
            // Example: if SelectedAttribute is the third item of Attributes, IndexOf gives 2, and
            // the clone's item at index 2 becomes its selection.
            if (SelectedAttribute != null)
            {
                x_clone.SelectedAttribute = x_clone.Attributes.At(Attributes.IndexOf(SelectedAttribute));
            }
            // The selected pin is mapped the same way, by its index in Pins.
            if (SelectedPin != null)
            {
                x_clone.SelectedPin = x_clone.Pins.At(Pins.IndexOf(SelectedPin));
            }

            return new Pair<MementoBase, string>(x_pair.Type1, x_pair.Type2);
        }

        /// <summary>
        /// 既定の表示設定とシステム属性を初期化します
        /// </summary>
        protected override void EntityBaseInitialized()
        {
            // Everything below runs inside one change section on changeCondition. The section ends
            // when the using block is disposed, after the last system attribute default is
            // written.
            using (changeCondition.CreateSection_Change(true))
            {
                // 基底クラス実行
                base.EntityBaseInitialized();

                // タブの設定
                {
                    // 名称の設定
                    TabAttribute.Header = LM.GetResource(LM.String.AttributeTab);
                    // The attribute tab starts as the selected tab; _get_selected_tab also checks
                    // it before the pin tab.
                    TabAttribute.IsSelected = true;
                    TabAttribute.IsEnabled = true;
                    TabPin.Header = LM.GetResource(LM.String.PinTab);
                    TabPin.IsEnabled = true;
                }

                // ピンタブの内容の設定
                {
                    // The connection, electrical type and swap columns are collapsed by default.
                    // PinGate is not set up here.
                    PinConnect.Visibility = Visibility.Collapsed;
                    PinElec.Visibility = Visibility.Collapsed;
                    PinSwap.Visibility = Visibility.Collapsed;

                    // The three shown pin columns are enabled and given equal widths of 120.
                    PinVisible.IsEnabled = true;
                    PinVisible.Width = 120;

                    PinName.IsEnabled = true;
                    PinName.Width = 120;

                    PinNumber.IsEnabled = true;
                    PinNumber.Width = 120;
                }

                // 初期化処理で実行する
                if (_display_attribute_provider == null)
                {
                    // An existing provider is kept; a missing one is built with a null setting.
                    _display_attribute_provider = new DisplayAttributeProvider(new DisplayAttributeOption(null, _get_force_hidden_attributes()));
                }

                // 属性・ピンの変更通知の設定
                {
                    // 必ずリビルドしないといけない
                    Pins.CollectionChanged += _pins_collection_changed;

                    // Attaches to the collections present at this point. A collection assigned
                    // later through the Pins or Attributes setter starts with neither handler.
                    Attributes.CollectionChanged += _attributes_collection_changed;
                }

                // 属性リストの見た目の調整
                {
                    // Fixed starting widths for the attribute list columns: 140 for name, 160 for
                    // value and 40 for visible.
                    AttrName.Width = 140;
                    AttrValue.Width = 160;
                    AttrVisible.Width = 40;
                }

                // 参照リンク
                SymbolHasAttribute slf1 = Attribute_Reference;
                {
                    // Reference defaults to visible with an empty value. Its name is the enum
                    // member's text from ToString, the same text that GetAttribute and
                    // DeserializeSymbol match on.
                    slf1.Name = DefinitionedAttribute.Reference.ToString();
                    slf1.InputType = StringTable.GetString(184655);
                    slf1.Visible = true;
                    slf1.Value = string.Empty;
                }

                // 機構要素
                SymbolHasAttribute slf2 = Attribute_IsMechanismElement;
                {
                    // The flag attributes start hidden with boolean text from bool.ToString, so
                    // Value holds "True" here. DeserializeSymbol replaces this instance when the
                    // symbol already carries an ExportNet attribute.
                    slf2.Name = DefinitionedAttribute.ExportNet.ToString();
                    slf2.InputType = StringTable.GetString(184647);
                    slf2.Visible = false;
                    slf2.Value = true.ToString();
                }

                // 部品表
                SymbolHasAttribute slf3 = Attribute_IsNoMount;
                {
                    // ExportBom gets the same hidden "True" default as the ExportNet entry.
                    slf3.Name = DefinitionedAttribute.ExportBom.ToString();
                    slf3.InputType = StringTable.GetString(184647);
                    slf3.Visible = false;
                    slf3.Value = true.ToString();
                }

                // 出力フラグ
                SymbolHasAttribute slf = Attribute_IsOutputBom;
                {
                    // OutputBom also defaults to hidden with the value "True".
                    slf.Name = DefinitionedAttribute.OutputBom.ToString();
                    slf.InputType = StringTable.GetString(184647);
                    slf.Visible = false;
                    slf.Value = true.ToString();
                }

                // 未命名
                SymbolHasAttribute slf4 = Attribute_IsUnAnnotateReference;
                {
                    slf4.Name = DefinitionedAttribute.IsUnAnnotateReference.ToString();
                    slf4.InputType = StringTable.GetString(184647);
                    slf4.Visible = false;
                    // Unlike the other flags, this one defaults to false.ToString(), which is
                    // "False".
                    slf4.Value = false.ToString();
                }
            }
        }

        /// <summary>
        /// Adds nothing to the base behaviour. The property setters and lazy getters below report
        /// through this override and the base OnBeforePropertyChanged.
        /// </summary>
        protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
        {
            base.OnAfterPropertyChanged(property_name, sender);
        }

        /// <summary>
        /// Both derived lists are rebuilt from scratch on every kind of change, removals and resets
        /// included, because each is a filtered copy of Attributes rather than a live view of it.
        /// </summary>
        private void _attributes_collection_changed(object sender, NotifyCollectionChangedEventArgs e)
        {
            _refresh_sorted_attributes();
            _refresh_symbol_attributes();

            // 追加された属性に所属するシンボルを設定する
            foreach (var entity in e.NewItems.Tap().OfType<Entity>())
            {
                // Newly added entries are told that this view model is their parent; removed items
                // are not touched here.
                entity.SetParent(this);
            }
        }

        /// <summary>
        /// Rebuilds SortedAttributes from the attributes whose QID is empty, as filtered by the
        /// display provider.
        /// </summary>
        private void _refresh_sorted_attributes()
        {
            SortedAttributes.Clear();

            // Only entries that implement IDisplayableAttribute reach the provider; OfType drops
            // the rest.
            var x_attributes = GetAttributesFromQID(null).OfType<IDisplayableAttribute>().ToList();
            // The provider decides which entries come back. Each result is cast back with as,
            // which yields null for any result that is not a SymbolHasAttribute.
            var x_visibles = _display_attribute_provider.GetVisibleAttributes(x_attributes, false)
                .Select(attribute => attribute as SymbolHasAttribute)
                .ToList();

            SortedAttributes.AddRange(x_visibles);
        }

        /// <summary>
        /// Rebuilds SymbolAttributes from the attributes stored under the symbol's QID.
        /// _get_symbol_qid takes that QID from the alternate axis path when it is set, and
        /// otherwise from SymbolPath.
        /// </summary>
        private void _refresh_symbol_attributes()
        {
            SymbolAttributes.Clear();

            var qid = _get_symbol_qid();
            // Sorts non-system attributes first, since OrderBy on a bool puts false before true,
            // then by view name in ordinal order, so "B" comes before "a".
            var x_attributes = GetAttributesFromQID((string)qid).OfType<IDisplayableAttribute>()
                .Select(attribute => attribute as SymbolHasAttribute)
                .OrderBy(attr => attr.IsSystemAttribute)
                .ThenBy(attr => attr.GetViewName(), StringComparer.Ordinal)
                .ToList();
            // Names of the attributes with an empty QID. The query is deferred, so it is evaluated
            // again for each check below.
            var x_names = GetAttributesFromQID(null).Select(attribute => attribute.Name);

            // 自身が保持している属性と同名のものは表示設定を変更できない
            foreach (var attr in x_attributes)
            {
                // An entry is locked when an empty-QID attribute of the same name exists. Example:
                // with "Value" present both under the symbol QID and under the empty QID, the
                // symbol-QID "Value" gets VisibleIsEnable false. SerializeSymbol also lets the
                // empty-QID entry win in that case.
                attr.VisibleIsEnable = !x_names.Contains(attr.Name);
            }

            SymbolAttributes.AddRange(x_attributes);
        }

        /// <summary>
        /// Pins have no derived lists, so only the parent link of new entries is set.
        /// </summary>
        private void _pins_collection_changed(object sender, NotifyCollectionChangedEventArgs e)
        {
            // 追加されたピンに所属するシンボルを設定する
            foreach (var entity in e.NewItems.Tap().OfType<Entity>())
            {
                entity.SetParent(this);
            }
        }


        /// <summary>
        /// データコンテキストの変更前に、履歴に記録したタブと選択状態を復元します。
        /// </summary>
        /// <param name="current">現在編集しているデータのインスタンス</param>
        /// <returns>記録したタブが現在の選択タブと一致しているかどうか</returns>
        public bool BeforeDataContextChanged(EditSymbolViewModel current)
        {
            // 現在のデータの直前の履歴が自身の場合は自身の記録を、それ以外は現在のデータの記録を使用する
            var x_tab = !ReferenceEquals(current.Prev, this) ? current._stacked_tab : _stacked_tab;

            // x_changed is true when the recorded tab differs from the tab that current shows now.
            // In that case the restore targets current; otherwise it targets this instance.
            // Example: current.Prev is this, this recorded tab T, and current also shows T, so
            // x_changed is false, dest is this, and the method returns true.
            var x_changed = x_tab != current._get_selected_tab();
            var dest = x_changed ? current : this;

            // Both tab flags are set to false first, so the final assignment is always a change
            // from false to true on the target tab, even when it was already selected. A recorded
            // tab that matches neither string leaves the tab flags as they are.
            if (x_tab == StringTable.GetString(184383))
            {
                // プロパティがupdate対象になるまで実行しない
                dest.TabAttribute.IsSelected = false;
                // プロパティがupdate対象になるまで実行しない
                dest.TabPin.IsSelected = false;
                dest.TabAttribute.IsSelected = true;
                // visibilityを修正する
                dest.TabAttribute.Visibility = Visibility.Visible;
            }
            else if (x_tab == StringTable.GetString(184393))
            {
                // プロパティがupdate対象になるまで実行しない
                dest.TabAttribute.IsSelected = false;
                // プロパティがupdate対象になるまで実行しない
                dest.TabPin.IsSelected = false;
                dest.TabPin.IsSelected = true;
                // visibilityを修正する
                dest.TabPin.Visibility = Visibility.Visible;
            }

            // Selection comes from dest's own recorded values, which stay null if dest was never
            // stacked.
            dest.SelectedAttribute = dest._stacked_attribute;
            dest.SelectedPin = dest._stacked_pin;

            // Tabを変更しているのと、スクロールを固定するため
            {
                // All item flags are cleared before the restored selection is flagged, so in
                // dest's lists only the restored attribute and pin are left with IsSelected true.
                foreach (var dat in dest.Attributes)
                {
                    dat.IsSelected = false;
                }
                foreach (var dat in dest.Pins)
                {
                    dat.IsSelected = false;
                }

                if (dest.SelectedAttribute != null)
                {
                    dest.SelectedAttribute.IsSelected = true;
                }
                if (dest.SelectedPin != null)
                {
                    dest.SelectedPin.IsSelected = true;
                }
            }

            // Returns false when dest was current, meaning the recorded tab did not match what
            // current shows.
            if (x_changed)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Pass-through to the base; LoadUI below is the same.
        /// </summary>
        public override Cache SaveUI()
        {
            return base.SaveUI();
        }

        public override Cache LoadUI()
        {
            return base.LoadUI();
        }

        /// <summary>
        /// Records this entry's tab and selection after the base step, for BeforeDataContextChanged
        /// to restore later, and then limits how far back the history chain reaches.
        /// </summary>
        protected override void BreatheStacked()
        {
            base.BreatheStacked();

            // 現在履歴の情報の記録
            _stacked_tab = _get_selected_tab();
            _stacked_attribute = SelectedAttribute;

            // 現在履歴の情報の記録
            _stacked_pin = SelectedPin;

            // 履歴情報を遡り、記録発生直前の情報を記録してく
            foreach (var memento in _prev_histories().OfType<EditSymbolViewModel>())
            {
                // A non-null _stacked_tab marks an entry that is already recorded. The walk stops
                // at the first such entry, leaving it and every older entry as they are. Entries
                // that are not EditSymbolViewModel are filtered out by OfType and do not stop the
                // walk.
                if (memento._stacked_tab != null)
                {
                    break;
                }

                // Each unrecorded earlier entry gets its own current tab and selection, read from
                // that entry and not from this one.
                memento._stacked_tab = memento._get_selected_tab();
                memento._stacked_attribute = memento.SelectedAttribute;
                memento._stacked_pin = memento.SelectedPin;
            }

            // 履歴が多くなりすぎないよう、30件より前の履歴を切り離す
            var x_victim = _prev_histories().Skip(30).FirstOrDefault();
            // Skip(30) yields the 31st entry that _prev_histories produces, if there is one.
            // Clearing its Prev detaches everything older than it, so at most 31 earlier entries
            // stay reachable from here. With 30 or fewer entries, nothing is cut.
            if (x_victim != null)
            {
                x_victim.Prev = null;
            }
        }

        /// <summary>
        /// Maps the tab flags to one of three table strings. The attribute tab is tested first, so
        /// it wins if both flags are set, and the third string is returned when neither is set.
        /// </summary>
        private string _get_selected_tab()
        {
            if (TabAttribute.IsSelected)
            {
                return StringTable.GetString(184816);
            }
            if (TabPin.IsSelected)
            {
                return StringTable.GetString(184346);
            }
            return StringTable.GetString(184362);
        }

        /// <summary>
        /// Uses the alternate axis path when it is non-empty, otherwise SymbolPath, and converts
        /// that path to a QID. SymbolAttributes and SerializeSymbol use the result to find
        /// attributes stored under the symbol.
        /// </summary>
        private Renrano.Data.QID.QID _get_symbol_qid()
        {
            var x_path = Symbol.AlternateAxisSymbolPath is var s1 && !s1.IsEmpty() ? s1 : Symbol.SymbolPath;
            return Exception_.PathToQID(x_path);
        }

        #region プロパティ

        #region TabAttribute

        /// <summary>
        /// Backing field for TabAttribute. The lazily created properties below follow one pattern:
        /// the getter creates a default object on first read and reports it through
        /// OnAfterPropertyChanged, and the setter compares with Equals and returns without
        /// notifying when the value is equal.
        /// </summary>
        private TabItemModel _tab_attribute;

        /// <summary>
        /// 属性タブ。
        /// </summary>
        [DataMember]
        public virtual TabItemModel TabAttribute
        {
            get
            {
                // A null backing field makes the getter create the object, so it never returns
                // null. That first read raises an after-change notification with no matching
                // before-change one.
                var _tmp = _tab_attribute;
                if (_tmp == null)
                {
                    _tab_attribute = new TabItemModel();
                    OnAfterPropertyChanged(StringTable.GetString(184551), this);
                }
                return _tab_attribute;
            }
            // When the old value is null, the new one is stored with before and after
            // notifications and no comparison, even if null is assigned again. Otherwise an Equals
            // match returns early; for example, assigning the same instance twice notifies only
            // once.
            set
            {
                var _old = _tab_attribute;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(184565), this);
                    _tab_attribute = value;
                    OnAfterPropertyChanged(StringTable.GetString(184565), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(184565), this);
                _tab_attribute = value;
                OnAfterPropertyChanged(StringTable.GetString(184565), this);
            }
        }

        #endregion

        #region Attribute_Reference

        /// <summary>
        /// Backing field for the Reference system attribute. EntityBaseInitialized gives it
        /// defaults, and DeserializeSymbol either inserts it into Attributes or replaces it with
        /// the symbol's own entry.
        /// </summary>
        private SymbolHasAttribute _attribute_reference;

        /// <summary>
        /// 参照リンク属性。
        /// </summary>
        [DataMember]
        public virtual SymbolHasAttribute Attribute_Reference
        {
            get
            {
                var _tmp = _attribute_reference;
                if (_tmp == null)
                {
                    _attribute_reference = new SymbolHasAttribute();
                    OnAfterPropertyChanged(StringTable.GetString(186118), this);
                }
                return _attribute_reference;
            }
            set
            {
                var _old = _attribute_reference;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(186159), this);
                    _attribute_reference = value;
                    OnAfterPropertyChanged(StringTable.GetString(186159), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(186159), this);
                _attribute_reference = value;
                OnAfterPropertyChanged(StringTable.GetString(186159), this);
            }
        }

        #endregion

        #region Attribute_IsUnAnnotateReference

        /// <summary>
        /// Backing field for the IsUnAnnotateReference attribute. It defaults to "False", and when
        /// the symbol lacks that attribute it ends up fifth of the five system entries
        /// DeserializeSymbol inserts at the front.
        /// </summary>
        private SymbolHasAttribute _attribute_is_un_annotate_reference;

        /// <summary>
        /// 部品名非印刷属性。
        /// </summary>
        [DataMember]
        public virtual SymbolHasAttribute Attribute_IsUnAnnotateReference
        {
            get
            {
                var _tmp = _attribute_is_un_annotate_reference;
                if (_tmp == null)
                {
                    _attribute_is_un_annotate_reference = new SymbolHasAttribute();
                    OnAfterPropertyChanged(StringTable.GetString(186171), this);
                }
                return _attribute_is_un_annotate_reference;
            }
            set
            {
                var _old = _attribute_is_un_annotate_reference;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(186196), this);
                    _attribute_is_un_annotate_reference = value;
                    OnAfterPropertyChanged(StringTable.GetString(186196), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(186196), this);
                _attribute_is_un_annotate_reference = value;
                OnAfterPropertyChanged(StringTable.GetString(186196), this);
            }
        }

        #endregion

        #region Attribute_IsMechanismElement

        /// <summary>
        /// Backing field for the entry named after ExportNet; _on_deserialized and
        /// DeserializeSymbol both link it by that name.
        /// </summary>
        private SymbolHasAttribute _attribute_is_mechanism_element;

        /// <summary>
        /// 非実装回路要素属性。
        /// </summary>
        [DataMember]
        public virtual SymbolHasAttribute Attribute_IsMechanismElement
        {
            get
            {
                var _tmp = _attribute_is_mechanism_element;
                if (_tmp == null)
                {
                    _attribute_is_mechanism_element = new SymbolHasAttribute();
                    OnAfterPropertyChanged(StringTable.GetString(186228), this);
                }
                return _attribute_is_mechanism_element;
            }
            set
            {
                var _old = _attribute_is_mechanism_element;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(186258), this);
                    _attribute_is_mechanism_element = value;
                    OnAfterPropertyChanged(StringTable.GetString(186258), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(186258), this);
                _attribute_is_mechanism_element = value;
                OnAfterPropertyChanged(StringTable.GetString(186258), this);
            }
        }

        #endregion

        #region Attribute_IsNoMount

        /// <summary>
        /// Backing field for the entry named after ExportBom, linked by name in the same places.
        /// </summary>
        private SymbolHasAttribute _attribute_is_no_mount;

        /// <summary>
        /// 部品表掲載属性。
        /// </summary>
        [DataMember]
        public virtual SymbolHasAttribute Attribute_IsNoMount
        {
            get
            {
                var _tmp = _attribute_is_no_mount;
                if (_tmp == null)
                {
                    _attribute_is_no_mount = new SymbolHasAttribute();
                    OnAfterPropertyChanged(StringTable.GetString(186295), this);
                }
                return _attribute_is_no_mount;
            }
            set
            {
                var _old = _attribute_is_no_mount;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(186332), this);
                    _attribute_is_no_mount = value;
                    OnAfterPropertyChanged(StringTable.GetString(186332), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(186332), this);
                _attribute_is_no_mount = value;
                OnAfterPropertyChanged(StringTable.GetString(186332), this);
            }
        }

        #endregion

        #region Attribute_IsOutputBom

        /// <summary>
        /// Backing field for the OutputBom entry. SerializeSymbol writes the other four system
        /// properties directly, but writes this one only as a row of Attributes.
        /// </summary>
        private SymbolHasAttribute _attribute_is_output_bom;

        /// <summary>
        /// 出力フラグを設定した属性。
        /// </summary>
        [DataMember]
        public virtual SymbolHasAttribute Attribute_IsOutputBom
        {
            get
            {
                var _tmp = _attribute_is_output_bom;
                if (_tmp == null)
                {
                    _attribute_is_output_bom = new SymbolHasAttribute();
                    OnAfterPropertyChanged(StringTable.GetString(186344), this);
                }
                return _attribute_is_output_bom;
            }
            set
            {
                var _old = _attribute_is_output_bom;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(185871), this);
                    _attribute_is_output_bom = value;
                    OnAfterPropertyChanged(StringTable.GetString(185871), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(185871), this);
                _attribute_is_output_bom = value;
                OnAfterPropertyChanged(StringTable.GetString(185871), this);
            }
        }

        #endregion

        #region AttrName

        /// <summary>
        /// Header model for the attribute name column; EntityBaseInitialized sets its width to 140.
        /// </summary>
        private GridViewColumnHeaderModel _attr_name;

        /// <summary>
        /// 属性名称。
        /// </summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel AttrName
        {
            get
            {
                var _tmp = _attr_name;
                if (_tmp == null)
                {
                    _attr_name = new GridViewColumnHeaderModel();
                    OnAfterPropertyChanged(StringTable.GetString(185881), this);
                }
                return _attr_name;
            }
            set
            {
                var _old = _attr_name;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(185899), this);
                    _attr_name = value;
                    OnAfterPropertyChanged(StringTable.GetString(185899), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(185899), this);
                _attr_name = value;
                OnAfterPropertyChanged(StringTable.GetString(185899), this);
            }
        }

        #endregion

        #region AttrValue

        /// <summary>
        /// Header model for the attribute value column, 160 wide by default.
        /// </summary>
        private GridViewColumnHeaderModel _attr_value;

        /// <summary>
        /// 属性値。
        /// </summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel AttrValue
        {
            get
            {
                var _tmp = _attr_value;
                if (_tmp == null)
                {
                    _attr_value = new GridViewColumnHeaderModel();
                    OnAfterPropertyChanged(StringTable.GetString(185888), this);
                }
                return _attr_value;
            }
            set
            {
                var _old = _attr_value;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(185907), this);
                    _attr_value = value;
                    OnAfterPropertyChanged(StringTable.GetString(185907), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(185907), this);
                _attr_value = value;
                OnAfterPropertyChanged(StringTable.GetString(185907), this);
            }
        }

        #endregion

        #region AttrVisible

        /// <summary>
        /// Header model for the attribute visibility column, 40 wide by default.
        /// </summary>
        private GridViewColumnHeaderModel _attr_visible;

        /// <summary>
        /// 属性表示。
        /// </summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel AttrVisible
        {
            get
            {
                var _tmp = _attr_visible;
                if (_tmp == null)
                {
                    _attr_visible = new GridViewColumnHeaderModel();
                    OnAfterPropertyChanged(StringTable.GetString(185929), this);
                }
                return _attr_visible;
            }
            set
            {
                var _old = _attr_visible;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(185942), this);
                    _attr_visible = value;
                    OnAfterPropertyChanged(StringTable.GetString(185942), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(185942), this);
                _attr_visible = value;
                OnAfterPropertyChanged(StringTable.GetString(185942), this);
            }
        }

        #endregion

        #region TabPin

        /// <summary>
        /// Pin tab model. Its IsSelected flag is what _get_selected_tab and
        /// BeforeDataContextChanged read and write.
        /// </summary>
        private TabItemModel _tab_pin;

        /// <summary>
        /// ピンタブ。
        /// </summary>
        [DataMember]
        public virtual TabItemModel TabPin
        {
            get
            {
                var _tmp = _tab_pin;
                if (_tmp == null)
                {
                    _tab_pin = new TabItemModel();
                    OnAfterPropertyChanged(StringTable.GetString(185962), this);
                }
                return _tab_pin;
            }
            set
            {
                var _old = _tab_pin;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(185982), this);
                    _tab_pin = value;
                    OnAfterPropertyChanged(StringTable.GetString(185982), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(185982), this);
                _tab_pin = value;
                OnAfterPropertyChanged(StringTable.GetString(185982), this);
            }
        }

        #endregion

        #region PinNumber

        /// <summary>
        /// Pin number column header, enabled at width 120 during initialization.
        /// </summary>
        private GridViewColumnHeaderModel _pin_number;

        /// <summary>
        /// 端子番号。
        /// </summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinNumber
        {
            get
            {
                var _tmp = _pin_number;
                if (_tmp == null)
                {
                    _pin_number = new GridViewColumnHeaderModel();
                    OnAfterPropertyChanged(StringTable.GetString(185977), this);
                }
                return _pin_number;
            }
            set
            {
                var _old = _pin_number;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(185992), this);
                    _pin_number = value;
                    OnAfterPropertyChanged(StringTable.GetString(185992), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(185992), this);
                _pin_number = value;
                OnAfterPropertyChanged(StringTable.GetString(185992), this);
            }
        }

        #endregion

        #region PinName

        /// <summary>
        /// Pin name column header, enabled at width 120 during initialization.
        /// </summary>
        private GridViewColumnHeaderModel _pin_name;

        /// <summary>
        /// 端子名。
        /// </summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinName
        {
            get
            {
                var _tmp = _pin_name;
                if (_tmp == null)
                {
                    _pin_name = new GridViewColumnHeaderModel();
                    OnAfterPropertyChanged(StringTable.GetString(186014), this);
                }
                return _pin_name;
            }
            set
            {
                var _old = _pin_name;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(186003), this);
                    _pin_name = value;
                    OnAfterPropertyChanged(StringTable.GetString(186003), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(186003), this);
                _pin_name = value;
                OnAfterPropertyChanged(StringTable.GetString(186003), this);
            }
        }

        #endregion

        #region PinVisible

        /// <summary>
        /// Visibility column header for pins, enabled at width 120.
        /// </summary>
        private GridViewColumnHeaderModel _pin_visible;

        /// <summary>
        /// 表示。
        /// </summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinVisible
        {
            get
            {
                var _tmp = _pin_visible;
                if (_tmp == null)
                {
                    _pin_visible = new GridViewColumnHeaderModel();
                    OnAfterPropertyChanged(StringTable.GetString(186027), this);
                }
                return _pin_visible;
            }
            set
            {
                var _old = _pin_visible;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(186043), this);
                    _pin_visible = value;
                    OnAfterPropertyChanged(StringTable.GetString(186043), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(186043), this);
                _pin_visible = value;
                OnAfterPropertyChanged(StringTable.GetString(186043), this);
            }
        }

        #endregion

        #region PinElec

        /// <summary>
        /// Electrical type column header, collapsed during initialization.
        /// </summary>
        private GridViewColumnHeaderModel _pin_elec;

        /// <summary>
        /// 電気的種別。
        /// </summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinElec
        {
            get
            {
                var _tmp = _pin_elec;
                if (_tmp == null)
                {
                    _pin_elec = new GridViewColumnHeaderModel();
                    OnAfterPropertyChanged(StringTable.GetString(186062), this);
                }
                return _pin_elec;
            }
            set
            {
                var _old = _pin_elec;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(186051), this);
                    _pin_elec = value;
                    OnAfterPropertyChanged(StringTable.GetString(186051), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(186051), this);
                _pin_elec = value;
                OnAfterPropertyChanged(StringTable.GetString(186051), this);
            }
        }

        #endregion

        #region PinSwap

        /// <summary>
        /// Pin swap column header, collapsed during initialization.
        /// </summary>
        private GridViewColumnHeaderModel _pin_swap;

        /// <summary>
        /// ピン交換。
        /// </summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinSwap
        {
            get
            {
                var _tmp = _pin_swap;
                if (_tmp == null)
                {
                    _pin_swap = new GridViewColumnHeaderModel();
                    OnAfterPropertyChanged(StringTable.GetString(186075), this);
                }
                return _pin_swap;
            }
            set
            {
                var _old = _pin_swap;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(186092), this);
                    _pin_swap = value;
                    OnAfterPropertyChanged(StringTable.GetString(186092), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(186092), this);
                _pin_swap = value;
                OnAfterPropertyChanged(StringTable.GetString(186092), this);
            }
        }

        #endregion

        #region PinGate

        /// <summary>
        /// Gate column header; no setup in this class changes it.
        /// </summary>
        private GridViewColumnHeaderModel _pin_gate;

        /// <summary>
        /// ゲート。
        /// </summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinGate
        {
            get
            {
                var _tmp = _pin_gate;
                if (_tmp == null)
                {
                    _pin_gate = new GridViewColumnHeaderModel();
                    OnAfterPropertyChanged(StringTable.GetString(186084), this);
                }
                return _pin_gate;
            }
            set
            {
                var _old = _pin_gate;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(186105), this);
                    _pin_gate = value;
                    OnAfterPropertyChanged(StringTable.GetString(186105), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(186105), this);
                _pin_gate = value;
                OnAfterPropertyChanged(StringTable.GetString(186105), this);
            }
        }

        #endregion

        #region PinConnect

        /// <summary>
        /// Connection check column header, collapsed during initialization.
        /// </summary>
        private GridViewColumnHeaderModel _pin_connect;

        /// <summary>
        /// 未結線チェック。
        /// </summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinConnect
        {
            get
            {
                var _tmp = _pin_connect;
                if (_tmp == null)
                {
                    _pin_connect = new GridViewColumnHeaderModel();
                    OnAfterPropertyChanged(StringTable.GetString(186097), this);
                }
                return _pin_connect;
            }
            set
            {
                var _old = _pin_connect;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(185601), this);
                    _pin_connect = value;
                    OnAfterPropertyChanged(StringTable.GetString(185601), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(185601), this);
                _pin_connect = value;
                OnAfterPropertyChanged(StringTable.GetString(185601), this);
            }
        }

        #endregion

        #region Title

        /// <summary>
        /// Dialog title. Unlike most properties here, its getter creates nothing, so it stays null
        /// until DeserializeSymbol formats it from the symbol's shown name.
        /// </summary>
        private string _title;

        /// <summary>
        /// タイトル。
        /// </summary>
        [DataMember]
        public virtual string Title
        {
            get { return _title; }
            set
            {
                var _old = _title;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(185620), this);
                    _title = value;
                    OnAfterPropertyChanged(StringTable.GetString(185620), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(185620), this);
                _title = value;
                OnAfterPropertyChanged(StringTable.GetString(185620), this);
            }
        }

        #endregion

        #region Pins

        /// <summary>
        /// Rows of the pin tab, one per Pin in the symbol body, in the order DeserializeSymbol read
        /// them. SerializeSymbol relies on that order for positional merging.
        /// </summary>
        private ObservableCollection<SymbolHasPin> _pins;

        /// <summary>
        /// ピン情報。
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<SymbolHasPin> Pins
        {
            get
            {
                var _tmp = _pins;
                if (_tmp == null)
                {
                    _pins = new ObservableCollection<SymbolHasPin>();
                    OnAfterPropertyChanged(StringTable.GetString(185646), this);
                }
                return _pins;
            }
            // Replacing the whole collection does not move the CollectionChanged subscription; the
            // handler stays on the previous instance.
            set
            {
                var _old = _pins;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(185636), this);
                    _pins = value;
                    OnAfterPropertyChanged(StringTable.GetString(185636), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(185636), this);
                _pins = value;
                OnAfterPropertyChanged(StringTable.GetString(185636), this);
            }
        }

        #endregion

        #region Attributes

        /// <summary>
        /// All attribute rows, whatever their QID: the system entries DeserializeSymbol inserts,
        /// the symbol's own attributes and those stored under other QIDs.
        /// </summary>
        private ObservableCollection<SymbolHasAttribute> _attributes;

        /// <summary>
        /// 属性情報。
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<SymbolHasAttribute> Attributes
        {
            get
            {
                var _tmp = _attributes;
                if (_tmp == null)
                {
                    _attributes = new ObservableCollection<SymbolHasAttribute>();
                    OnAfterPropertyChanged(StringTable.GetString(185633), this);
                }
                return _attributes;
            }
            // As with Pins, a collection assigned here has no handler attached, so its later
            // additions skip SetParent and the refresh of the two filtered lists.
            set
            {
                var _old = _attributes;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(185649), this);
                    _attributes = value;
                    OnAfterPropertyChanged(StringTable.GetString(185649), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(185649), this);
                _attributes = value;
                OnAfterPropertyChanged(StringTable.GetString(185649), this);
            }
        }

        /// <summary>
        /// すべての属性情報。一時的にSortedAttributesから退避した情報も含め、
        /// 属性一覧に表示されない属性も含む
        /// </summary>
        public IEnumerable<SymbolHasAttribute> GetAllAttributes()
        {
            // Yields Attributes lazily and in order, with every QID included; SerializeSymbol
            // iterates this to write each row to the symbol.
            foreach (var attr in Attributes)
            {
                yield return attr;
            }
        }

        #endregion

        #region Symbol

        /// <summary>
        /// Working copy of the symbol fields the dialog edits, plus the cloned body in Body; the
        /// getter creates an empty one on first read.
        /// </summary>
        private Symbol _symbol;

        /// <summary>
        /// シンボル。
        /// </summary>
        [DataMember]
        public virtual Symbol Symbol
        {
            get
            {
                var _tmp = _symbol;
                if (_tmp == null)
                {
                    _symbol = new Symbol();
                    OnAfterPropertyChanged(StringTable.GetString(185668), this);
                }
                return _symbol;
            }
            set
            {
                var _old = _symbol;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(185688), this);
                    _symbol = value;
                    OnAfterPropertyChanged(StringTable.GetString(185688), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(185688), this);
                _symbol = value;
                OnAfterPropertyChanged(StringTable.GetString(185688), this);
            }
        }

        #endregion

        #region CurrentValidateError

        /// <summary>
        /// Current validation result, created empty on first read.
        /// </summary>
        private ValidateError _current_validate_error;

        /// <summary>
        /// 現在のエラー情報。
        /// </summary>
        [DataMember]
        public virtual ValidateError CurrentValidateError
        {
            get
            {
                var _tmp = _current_validate_error;
                if (_tmp == null)
                {
                    _current_validate_error = new ValidateError();
                    OnAfterPropertyChanged(StringTable.GetString(185683), this);
                }
                return _current_validate_error;
            }
            set
            {
                var _old = _current_validate_error;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(185721), this);
                    _current_validate_error = value;
                    OnAfterPropertyChanged(StringTable.GetString(185721), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(185721), this);
                _current_validate_error = value;
                OnAfterPropertyChanged(StringTable.GetString(185721), this);
            }
        }
        /// <summary>
        /// When called with null, this builds a fresh result from this view model through
        /// ValidateError.Create and stores it in CurrentValidateError, which raises that property's
        /// notifications.
        /// </summary>
        public void UpdateErrorFlags(ValidateError validate)
        {
            if (validate == null)
            {
                validate = CurrentValidateError = ValidateError.Create(this);
            }
        }

        #endregion

        #region SelectedPin

        /// <summary>
        /// Currently selected pin row, where null means none. There is no lazy creation.
        /// CloneMemento, BreatheStacked and BeforeDataContextChanged all read or set it.
        /// </summary>
        private SymbolHasPin _selected_pin;

        /// <summary>
        /// 選択中のピン。
        /// </summary>
        [DataMember]
        public virtual SymbolHasPin SelectedPin
        {
            get { return _selected_pin; }
            set
            {
                var _old = _selected_pin;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(185730), this);
                    _selected_pin = value;
                    OnAfterPropertyChanged(StringTable.GetString(185730), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(185730), this);
                _selected_pin = value;
                OnAfterPropertyChanged(StringTable.GetString(185730), this);
            }
        }

        #endregion

        #region SelectedAttribute

        /// <summary>
        /// Currently selected attribute row, where null means none. BreatheStacked copies it into
        /// history and BeforeDataContextChanged restores it.
        /// </summary>
        private SymbolHasAttribute _selected_attribute;

        /// <summary>
        /// 選択中の属性。
        /// </summary>
        [DataMember]
        public virtual SymbolHasAttribute SelectedAttribute
        {
            get { return _selected_attribute; }
            set
            {
                var _old = _selected_attribute;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(185750), this);
                    _selected_attribute = value;
                    OnAfterPropertyChanged(StringTable.GetString(185750), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(185750), this);
                _selected_attribute = value;
                OnAfterPropertyChanged(StringTable.GetString(185750), this);
            }
        }

        #endregion

        #region AlternateNavi

        /// <summary>
        /// Text model for the alternate axis notice, created empty on first read.
        /// </summary>
        private TextModel _alternate_navi;

        /// <summary>
        /// 二軸構造先の通知。
        /// </summary>
        [DataMember]
        public virtual TextModel AlternateNavi
        {
            get
            {
                var _tmp = _alternate_navi;
                if (_tmp == null)
                {
                    _alternate_navi = new TextModel();
                    OnAfterPropertyChanged(StringTable.GetString(185764), this);
                }
                return _alternate_navi;
            }
            set
            {
                var _old = _alternate_navi;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(185779), this);
                    _alternate_navi = value;
                    OnAfterPropertyChanged(StringTable.GetString(185779), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(185779), this);
                _alternate_navi = value;
                OnAfterPropertyChanged(StringTable.GetString(185779), this);
            }
        }

        #endregion

        #region GridLength_column1

        /// <summary>
        /// Length string for the attribute list layout. It is null until assigned, because neither
        /// layout getter creates a value.
        /// </summary>
        private string _grid_length_column1;

        /// <summary>
        /// 属性一覧の１行目。
        /// </summary>
        [DataMember]
        public virtual string GridLength_column1
        {
            get { return _grid_length_column1; }
            set
            {
                var _old = _grid_length_column1;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(185797), this);
                    _grid_length_column1 = value;
                    OnAfterPropertyChanged(StringTable.GetString(185797), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(185797), this);
                _grid_length_column1 = value;
                OnAfterPropertyChanged(StringTable.GetString(185797), this);
            }
        }

        #endregion

        #region GridLength_column2

        /// <summary>
        /// Second layout length, with the same null-until-set behaviour.
        /// </summary>
        private string _grid_length_column2;

        /// <summary>
        /// 属性一覧の２行目。
        /// </summary>
        [DataMember]
        public virtual string GridLength_column2
        {
            get { return _grid_length_column2; }
            set
            {
                var _old = _grid_length_column2;
                if (_old == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(185808), this);
                    _grid_length_column2 = value;
                    OnAfterPropertyChanged(StringTable.GetString(185808), this);
                    return;
                }
                if (_old.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(185808), this);
                _grid_length_column2 = value;
                OnAfterPropertyChanged(StringTable.GetString(185808), this);
            }
        }

        #endregion

        /// <summary>
        /// 引数に指定したIDataCoreを取得または設定します。（プロパティ）
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public virtual Renrano.Interface.Manager.IDataCore ArgIDataCore
        {
            // Plain accessor with no change notification. SerializeSymbol dereferences this value,
            // so it has to be set before that call.
            get
            {
                return _arg_data_core;
            }
            set
            {
                _arg_data_core = value;
            }
        }

        /// <summary>
        /// 引数に指定したICommandを取得または設定します。（プロパティ）
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public virtual Renrano.Interface.Command.ICommandDriven ArgICommand
        {
            // Plain accessor with no notification; the value is only held here and handed to
            // clones.
            get
            {
                return _arg_command;
            }
            set
            {
                _arg_command = value;
            }
        }

        /// <summary>
        /// 引数に指定したSymbolを取得または設定します。（プロパティ）
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public virtual Renrano.Data.Symbol ArgSymbol
        {
            // Plain accessor. SerializeSymbol reads its Path, so it must be non-null there.
            get
            {
                return _arg_symbol;
            }
            set
            {
                _arg_symbol = value;
            }
        }

        /// <summary>
        /// “ツリービュー” に対するアイテムソース（読み取り専用プロパティ）
        /// </summary>
        /// <value>“ツリービュー” に対するアイテムソース。</value>
        [XmlIgnore, IgnoreDataMember]
        public virtual object[] TreeItems
        {
            // Returns a new empty array on every read, so the tree has no items.
            get { return new object[] { }; }
        }

        #endregion

        /// <summary>
        /// Returns the first attribute whose name is exactly equal, by case-sensitive ordinal
        /// string equality, among those with the given QID, or null when none matches. A null qid
        /// searches the empty-QID entries.
        /// </summary>
        public SymbolHasAttribute GetAttribute(string name, string qid)
        {
            foreach (var attr in GetAttributesFromQID(qid))
            {
                if (attr.Name == name)
                {
                    return attr;
                }
            }
            return null;
        }

        /// <summary>
        /// Lazy filter over Attributes. A null qid is treated as the empty string, and entries are
        /// matched by string equality on QID. Each enumeration rescans the current contents of
        /// Attributes.
        /// </summary>
        public IEnumerable<SymbolHasAttribute> GetAttributesFromQID(string qid)
        {
            // Example: GetAttributesFromQID(null) and GetAttributesFromQID("") return the same
            // entries, and an entry whose QID is null matches neither.
            qid = qid ?? string.Empty;
            foreach (var attr in Attributes)
            {
                if (attr.QID == qid)
                {
                    yield return attr;
                }
            }
        }

        /// <summary>
        /// Builds the symbol to save from a Clone(false) copy of Body. The dialog's path, name,
        /// alternate path, directory, pin values and attributes are then written onto that copy.
        /// Both ArgIDataCore and ArgSymbol are dereferenced, so they must be set first.
        /// </summary>
        public Renrano.Data.Symbol SerializeSymbol()
        {
            var symbol = Symbol.Body.Clone(false) as Renrano.Data.Symbol;
            {
                // Name and path come from the edited Symbol fields, not from the body.
                symbol.Path = Symbol.SymbolPath;
                symbol.Name = Symbol.SymbolName;
                symbol.AlternateAxisSymbolPath = Symbol.AlternateAxisSymbolPath;
            }
            // This is a direct cast, so a header that is not a Web Symbol throws
            // InvalidCastException here, before any pin or attribute work.
            var header = (Renrano.Data.Web.Symbol)symbol.Header;

            // シンボル管理でのシンボルライブラリ情報の保存方法
            if (Symbol.Directory != null)
            {
                // The directory is assigned only when a header can be created for the path and the
                // lookup returns a Web Directory; otherwise the header keeps its existing
                // Directory.
                var additional = Parts.Header.Create(symbol.Path);
                if (additional != null)
                {
                    if (Parts.At(new Parts.Header_directories(additional.Spatial, Symbol.Directory.ID, null)) is Renrano.Data.Web.Directory dir)
                    {
                        header.Directory = dir;
                    }
                }
            }

            // When the edited path and the source symbol's path map to the same ID, body pins and
            // pin rows are paired by position; otherwise rows are matched by pin number first.
            if (Parts.Header.Path2ID(Symbol.SymbolPath) == Parts.Header.Path2ID(ArgSymbol.Path))
            { // 編集元のシンボルと属性ダイアログでの値を使用する
                // データ整合性に自信がある場合に使用する

                // シンボルの情報を元に値を作成していく
                foreach (var merge in symbol.InnerObjects.GetObjects<Pin>().Zip(Pins))
                {//疑問に思った人はZip機能を再勉強する。ついでにOfTypeも。
                    // Each body pin takes its number, name, electrical type, swap ID, connection
                    // check and visibility from the row at the same position.
                    merge.Type1.SharedPinNo = merge.Type2.PinNumber;
                    merge.Type1.SharedPinName = merge.Type2.PinName;

                    merge.Type1.SharedPinNo = merge.Type2.PinNumber;

                    // Enumを入れるとNONEまで入ってしまう
                    merge.Type1.ElectricType = merge.Type2.PinElec;

                    // ピン交換
                    merge.Type1.SharedPinSwapID = merge.Type2.PinSwap;

                    // 未結線
                    merge.Type1.SharedIsNoneCheckConnection = merge.Type2.PinConnect;

                    // ピン表示
                    ((IUnLinkedPin)merge.Type1).PinVisibleType = merge.Type2.PinVisibleType;
                }
            }
            else
            { // 他のシンボルを編集元に変更している最中である事が予想される
                // 汚いフォールバック	

                var i_pins = symbol.GetPins().OfType<Pin>().ToList();
                // These are working copies: matched items are removed from them, while the loops
                // iterate ToArray snapshots so removal during iteration is allowed.
                var x_pins = Pins.ToList();
                // ちょい汚いやり方
                x_pins.Sort(new AttributeOrderComparer());

                // A body pin takes the values of the first remaining row with the same pin number;
                // both are then removed and the inner loop breaks, so each row is used at most
                // once. Example: body pins 1, 2, 3 and rows 2, 5 match pin 2 to row 2, leaving
                // pins 1, 3 and row 5.
                foreach (var pin in i_pins.ToArray())
                {
                    foreach (var x_pinobject in x_pins.ToArray())
                    {
                        if (pin.SharedPinNo == x_pinobject.PinNumber)
                        {
                            pin.SharedPinName = x_pinobject.PinName;
                            pin.SharedPinNo = x_pinobject.PinNumber;
                            pin.ElectricType = x_pinobject.PinElec;
                            pin.SharedPinSwapID = x_pinobject.PinSwap;
                            pin.SharedIsNoneCheckConnection = x_pinobject.PinConnect;
                            ((IUnLinkedPin)pin).PinVisibleType = x_pinobject.PinVisibleType;
                            i_pins.Remove(pin);
                            x_pins.Remove(x_pinobject);
                            break;
                        }
                    }
                }

                // Leftovers are paired by position, with the rows in AttributeOrderComparer order.
                // Continuing the example, pin 1 takes row 5's values, including pin number 5.
                foreach (var merge in i_pins.Zip(x_pins))
                {//疑問に思った人はZip機能を再勉強する。ついでにOfTypeも。
                    // A pair with a null side is skipped.
                    if (merge.Type1 != null && merge.Type2 != null)
                    {
                        merge.Type1.SharedPinName = merge.Type2.PinName;
                        merge.Type1.SharedPinNo = merge.Type2.PinNumber;

                        // Enumを入れるとNONEまで入ってしまう
                        merge.Type1.ElectricType = merge.Type2.PinElec;

                        // ピン交換
                        merge.Type1.SharedPinSwapID = merge.Type2.PinSwap;

                        // 未結線
                        merge.Type1.SharedIsNoneCheckConnection = merge.Type2.PinConnect;

                        // ピン表示
                        ((IUnLinkedPin)merge.Type1).PinVisibleType = merge.Type2.PinVisibleType;
                    }
                }
            }

            // The clone's attribute list is emptied, so the result holds only what this method
            // writes below.
            symbol.Attributes.Clear();
            // BelongDataCore is borrowed only when the clone has none, and it is put back at the
            // end, so the returned symbol keeps its original data core or null.
            var x_belong = symbol.BelongDataCore;
            if (symbol.BelongDataCore == null)
            {// 一時的に設定し、最後に元へ戻す
                symbol.BelongDataCore = ArgIDataCore;
            }

            // 属性リストの内容を作成する
            var alterSetting = ArgIDataCore.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);
            {
                // システム属性の編集モードを登録する
                // 参照リンク属性
                var slf1 = Attribute_Reference;
                // The four system properties are written first, with a null Visible treated as
                // false; Attribute_IsOutputBom is not in this group.
                symbol.SetSymbolHasAttribute(slf1.Name, slf1.Value, slf1.Visible ?? false);

                // 機構要素
                var slf2 = Attribute_IsMechanismElement;
                symbol.SetSymbolHasAttribute(slf2.Name, slf2.Value, slf2.Visible ?? false);

                // 部品表掲載属性
                var slf3 = Attribute_IsNoMount;
                symbol.SetSymbolHasAttribute(slf3.Name, slf3.Value, slf3.Visible ?? false);

                // 部品名印刷属性
                var slf4 = Attribute_IsUnAnnotateReference;
                symbol.SetSymbolHasAttribute(slf4.Name, slf4.Value, slf4.Visible ?? false);

                // ユーザーが触る可能性がある属性をTextに変換して入力する
                // オリジナルの属性
                foreach (var attr in GetAllAttributes())
                {
                    // Rows whose InputType equals this table string are skipped. Every other row,
                    // including system entries still in Attributes, is written with its own QID.
                    if (attr.InputType == StringTable.GetString(184668))
                    { // 単なる属性表示用のアイテムは登録を行わないで次に移動する
                        continue;
                    }
                    symbol.SetSymbolHasAttribute(attr.Name, attr.Value, attr.Visible ?? false, attr.QID);
                }
            }

            // すでに保持している属性がある場合はそこから内容を取り出し上書きをしていく
            var requested = GetAttributesFromQID(null).ToArray();
            // Names of the empty-QID attributes; symbol-QID attributes that share one of these
            // names are left out below.
            var names = requested.Select(attr => attr.Name).ToArray();
            var qid = _get_symbol_qid();
            // Example: empty-QID rows A and B with symbol-QID rows B and C give texts for A, B and
            // C, where B takes the empty-QID value.
            var comps = GetAttributesFromQID((string)qid).Where(attr => !names.Contains(attr.Name)).ToArray();
            foreach (var slf in requested.Concat(comps))
            {
                // Gets or creates the text item for each name under the mode setting read from the
                // data core, then copies value and visibility into it; a null result is skipped.
                var text = symbol.GetInnerAttributeTextOrCreate(slf.Name, slf.Visible ?? false, alterSetting);
                if (text != null)
                {
                    text.Content = slf.Value;
                    text.Visible = slf.Visible ?? false;
                }
            }
            // Restores whatever BelongDataCore the clone had before, null included.
            symbol.BelongDataCore = x_belong;

            return symbol;
        }

        /// <summary>
        /// Builds a new view model from a Clone(false) copy of sym. Display behaviour comes from
        /// setting, which may be null.
        /// </summary>
        public static EditSymbolViewModel DeserializeSymbol(Renrano.Data.Symbol sym, DisplayAttributeSetting setting)
        {
            // A null input or a failed clone throws with the no-symbol message; a header that is
            // not a Web Symbol throws InvalidOperationException.
            if (sym == null)
            {
                throw new Exception(LM.GetResource(LM.Message.NoSymbol));
            }

            sym = sym.Clone(false) as Renrano.Data.Symbol;
            if (sym == null)
            {
                throw new Exception(LM.GetResource(LM.Message.NoSymbol));
            }

            var header = sym.Header as Renrano.Data.Web.Symbol;
            if (header == null)
            {
                throw new Renrano.Utility.InvalidOperationException();
            }

            var updateData = new EditSymbolViewModel();

            // Setup runs inside a change section on the new instance, which ends when the using
            // block is disposed.
            using (updateData.changeCondition.CreateSection_Change(true))
            {
                // 全ての属性表示設定を管理するクラスをデシリアライズ設定から作成する
                updateData._display_attribute_provider = new DisplayAttributeProvider(new DisplayAttributeOption(setting, _get_force_hidden_attributes()));
                updateData.EnableDisplaySetting = setting?.EnableSorting ?? false;

                // The clone is kept as Body, and the path, names and alternate path are copied
                // into the edited fields. The names are overwritten below if the part lookup
                // succeeds.
                updateData.Symbol.Body = sym;
                updateData.Symbol.SymbolPath = sym.Path;
                updateData.Symbol.SymbolName = sym.Name;
                updateData.Symbol.SymbolNameView = sym.Name;
                updateData.Symbol.AlternateAxisSymbolPath = sym.AlternateAxisSymbolPath;
                try
                {
                    // A found part supplies the shown name; a null result throws
                    // InvalidObjectException.
                    var symbolHeader = Parts.At(sym.Path);
                    if (symbolHeader == null)
                        throw new InvalidObjectException();
                    updateData.Symbol.SymbolName = symbolHeader.Name;
                    updateData.Symbol.SymbolNameView = symbolHeader.Name;
                }
                catch (RenranoException se)
                {
                    // On a RenranoException the symbol is marked as not found and shown with the
                    // delete-symbol message and the exception's colour. SymbolName keeps sym.Name.
                    updateData.Symbol.ForegroundColor = se.ForegroundColor;
                    updateData.Symbol.SymbolNameView = Renrano_.Message(LM.String.DeleteSymbol, sym.Name);
                    updateData.Symbol.IsNotFound = true;
                }

                // The title is built with F from a table string, the title message and the shown
                // name, which is either the part name or the not-found message.
                updateData.Title = StringTable.GetString(184660).F(Renrano_.Message(LM.String.Title), updateData.Symbol.SymbolNameView);

                var x_a = header;
                try
                {
                    // The alternate axis part replaces the header as the source of alternates only
                    // when the lookup returns a Web Symbol. A RenranoException is swallowed and
                    // the symbol's own header stays in use.
                    x_a = Parts.At(sym.AlternateAxisSymbolPath) as Renrano.Data.Web.Symbol ?? x_a;
                }
                catch (RenranoException)
                {

                }

                // 選択している部品の二軸構造を生成してリストに登録
                var x_x = Parts.Header.Create(x_a.Path);
                // The chosen source's own path is listed first.
                updateData.Symbol.Alternates.Add(x_x.Path);

                foreach (var alt in x_a.Alternates)
                {
                    // Each alternate is located by path, or by symbol ID and version relative to
                    // x_x when no header comes from the path. It is added only if it is not listed
                    // yet and exists in Parts.DefaultIO.
                    var x_header2 = Parts.Header.Create(alt.Path) ?? x_x.AtID(alt.SymbolID, alt.SymbolVersion);
                    if (!updateData.Symbol.Alternates.Contains(x_header2.Path) && Parts.DefaultIO.Exists(x_header2))
                        updateData.Symbol.Alternates.Add(x_header2.Path);
                }

                //Pinタブの内容を作る
                {
                    // ピン情報の通知
                    foreach (var pin in sym.InnerObjects.GetObjects<Pin>())
                    {
                        IUnLinkedPin iPin = pin;

                        // Adds one editable row per pin, in body order, which SerializeSymbol's
                        // positional merge depends on. The electrical type is stored as its
                        // ToString text.
                        updateData.Pins.Add(new SymbolHasPin
                        {
                            PinName = pin.SharedPinName,
                            PinNumber = pin.SharedPinNo,
                            // ピン交換
                            PinSwap = pin.SharedPinSwapID,

                            // 電気的種別
                            PinElec = pin.SharedPinElectricType.ToString(),

                            // 未結線チェック
                            PinConnect = pin.SharedIsNoneCheckConnection,
                            PinVisible = iPin.PinVisibleType.Coalesce(PinVisibleType.VisibleAll).ToString(),

                            IsEditable = true
                        });
                    }
                }

                // 属性リストの内容を作成する
                {
                    // システム属性の編集モードを登録する
                    // 部品名印刷属性
                    if (sym.GetSymbolHasAttribute(DefinitionedAttribute.IsUnAnnotateReference) == null)
                        updateData.Attributes.Insert(0, updateData.Attribute_IsUnAnnotateReference);

                    // 部品表掲載属性
                    if (sym.GetSymbolHasAttribute(DefinitionedAttribute.ExportBom) == null)
                        updateData.Attributes.Insert(0, updateData.Attribute_IsNoMount);

                    // 機構要素
                    if (sym.GetSymbolHasAttribute(DefinitionedAttribute.ExportNet) == null)
                        updateData.Attributes.Insert(0, updateData.Attribute_IsMechanismElement);

                    // 出力フラグ場合によっては持たない場合がある
                    if (sym.GetSymbolHasAttribute(DefinitionedAttribute.OutputBom) == null)
                        updateData.Attributes.Insert(0, updateData.Attribute_IsOutputBom);

                    // 参照リンク属性
                    if (sym.GetSymbolHasAttribute(DefinitionedAttribute.Reference) == null)
                        updateData.Attributes.Insert(0, updateData.Attribute_Reference);

                    // ユーザーが触る可能性がある属性をTextに変換して入力する
                    // オリジナルの属性
                    foreach (var attr in sym.Attributes)
                    {
                        // The system defaults missing from sym were inserted at index 0 in reverse
                        // order, so when sym has none of them Attributes starts Reference,
                        // OutputBom, ExportNet, ExportBom, IsUnAnnotateReference. Each of sym's
                        // attributes is then appended as a new row, with a null QID stored as
                        // empty.
                        var attrHasAlter = new SymbolHasAttribute(attr.Name)
                        {
                            Value = attr.Value,
                            Visible = attr.Visible,
                            QID = attr.QID ?? string.Empty
                        };

                        updateData.Attributes.Add(attrHasAlter);

                        // システム属性の場合は認識を行います
                        if (attr.Name == DefinitionedAttribute.ExportNet.ToString())
                        {
                            // A row with a system name replaces the matching property and gets
                            // this table InputType, so the property and the row become one object.
                            // When GetSymbolHasAttribute found the attribute above, the default
                            // instance was never inserted.
                            attrHasAlter.InputType = StringTable.GetString(184684);
                            updateData.Attribute_IsMechanismElement = attrHasAlter;
                        }
                        if (attr.Name == DefinitionedAttribute.ExportBom.ToString())
                        {
                            attrHasAlter.InputType = StringTable.GetString(184684);
                            updateData.Attribute_IsNoMount = attrHasAlter;
                        }
                        if (attr.Name == DefinitionedAttribute.OutputBom.ToString())
                        {
                            attrHasAlter.InputType = StringTable.GetString(184684);
                            updateData.Attribute_IsOutputBom = attrHasAlter;
                        }
                        if (attr.Name == DefinitionedAttribute.IsUnAnnotateReference.ToString())
                        {
                            attrHasAlter.InputType = StringTable.GetString(184684);
                            updateData.Attribute_IsUnAnnotateReference = attrHasAlter;
                        }
                        if (attr.Name == DefinitionedAttribute.Reference.ToString())
                        {
                            // Reference is linked the same way, but its InputType is left
                            // unchanged here.
                            updateData.Attribute_Reference = attrHasAlter;
                        }
                    }
                }

                // Finally every row's Visible is overwritten by whether its name is among the
                // body's visible inner attribute names, replacing values copied from
                // sym.Attributes and any defaults. Example: a Reference row whose name is not in
                // that list ends up with Visible false.
                var showAttributes = sym.GetVisibleInnerAttributeNames();
                foreach (var attr in updateData.Attributes)
                {
                    attr.Visible = showAttributes.Contains(attr.Name);
                }
            }

            return updateData;
        }
    }
}
