/*
 * Holds the state of a parts search dialog: one search string plus the fields it is built from
 * (object ID, object name, favorite flag, free words and attribute rows), and the widths of the
 * attribute grid columns. OnAfterPropertyChanged keeps the two sides in step. Changing a listed
 * field rebuilds Search through SerializeSearchText, and changing Search hands the text to
 * DeSerializeSearchText. The shared Changing flag stops each side from setting off the other
 * again. LoadView builds a ready model inside one change section, and _on_deserialized restores
 * the flag, the collection handler and parent links after data-contract deserialization.
 */
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts;
using static Renrano.Data.IO.SQLite.SearchResult;
using Renrano.Data.Web;
using Renrano.Data.Web.Tools;
using Renrano.Interface;
using Renrano.Type;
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
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "SearchInfoViewModel", Namespace = "http://schema.vendor.example/2011")]
    public partial class SearchInfoViewModel : MementoBase, IDisposable
    {
        //書き込み始めるときに使う
        [DataMember]
        public virtual string EditType
        {
            get { return _edit_type; }
            set
            {
                // A null backing field never short-circuits, so assigning null to a null field
                // still raises both change events; every string setter in this class follows the
                // same pattern.
                if (_edit_type != null && _edit_type.Equals(value)) return;
                OnBeforePropertyChanged("EditType", this);
                _edit_type = value;
                OnAfterPropertyChanged("EditType", this);
            }
        }

        string _edit_type;

        // 現在検索ボックスに入力されている文字列
        [DataMember]
        public virtual string Search
        {
            get { return _search; }
            set
            {
                if (_search != null && _search.Equals(value)) return;
                OnBeforePropertyChanged("Search", this);
                _search = value;
                OnAfterPropertyChanged("Search", this);
            }
        }

        string _search;

        /// <summary>
        /// Listed in OnAfterPropertyChanged as a field whose change rebuilds Search, and stored in
        /// the UI cache by SaveUI; LoadUI falls back to "Search" when the cache holds no value.
        /// </summary>
        [DataMember]
        public virtual string DirectorySwitch
        {
            get { return _directory_switch; }
            set
            {
                if (_directory_switch != null && _directory_switch.Equals(value)) return;
                OnBeforePropertyChanged("DirectorySwitch", this);
                _directory_switch = value;
                OnAfterPropertyChanged("DirectorySwitch", this);
            }
        }

        string _directory_switch;


        // 選択された検索対象になっているディレクトリ(parent)
        [DataMember]
        public virtual DirectoryType Directory
        {
            get
            {
                // Created on first read; the new instance is announced only through
                // OnAfterPropertyChanged, with no matching before-event.
                if (_directory == null)
                {
                    _directory = new DirectoryType();
                    OnAfterPropertyChanged("Directory", this);
                }
                return _directory;
            }
            set
            {
                if (_directory != null && _directory.Equals(value)) return;
                OnBeforePropertyChanged("Directory", this);
                _directory = value;
                OnAfterPropertyChanged("Directory", this);
            }
        }

        DirectoryType _directory;

        // オブジェクトのpartname
        [DataMember]
        public virtual string ObjectName
        {
            get { return _object_name; }
            set
            {
                if (_object_name != null && _object_name.Equals(value)) return;
                OnBeforePropertyChanged("ObjectName", this);
                _object_name = value;
                OnAfterPropertyChanged("ObjectName", this);
            }
        }

        string _object_name;


        // oidをそのままテキストボックスと連動させる
        [DataMember]
        public virtual string ObjectID
        {
            get { return _object_id; }
            set
            {
                if (_object_id != null && _object_id.Equals(value)) return;
                OnBeforePropertyChanged("ObjectID", this);
                _object_id = value;
                OnAfterPropertyChanged("ObjectID", this);
            }
        }

        string _object_id;

        // その他の検索ボックスに入力されているアイテムの
        [DataMember]
        public virtual ObservableCollection<string> Etcs
        {
            get
            {
                // A first read while no change section is open raises "Etcs" and so rebuilds
                // Search; the field is assigned before the event, so the nested read inside
                // SerializeSearchText finds it and does not recurse.
                if (_etcs == null)
                {
                    _etcs = new ObservableCollection<string>();
                    OnAfterPropertyChanged("Etcs", this);
                }
                return _etcs;
            }
            set
            {
                // ObservableCollection keeps reference equality, so only assigning the same
                // instance is ignored; adding or removing items never passes through this setter.
                if (_etcs != null && _etcs.Equals(value)) return;
                OnBeforePropertyChanged("Etcs", this);
                _etcs = value;
                OnAfterPropertyChanged("Etcs", this);
            }
        }

        ObservableCollection<string> _etcs;

        [DataMember]
        public virtual bool FavoriteOnly
        {
            get { return _favorite_only; }
            set
            {
                // Value comparison for the flag, so setting the same value raises no events and
                // does not rebuild Search.
                if (_favorite_only == value) return;
                OnBeforePropertyChanged("FavoriteOnly", this);
                _favorite_only = value;
                OnAfterPropertyChanged("FavoriteOnly", this);
            }
        }

        bool _favorite_only;

        /// <summary>
        /// Filled only by LoadView, with either the fixed list for the Faraway style or the library
        /// attribute names plus the defined attributes.
        /// </summary>
        List<string> _name_list;

        List<string> _other_list;

        /// <summary>
        /// Re-entry guard shared by OnAfterPropertyChanged, the attribute collection handler and
        /// LoadView; the code relies on State being set while a section from
        /// CreateSection_Change(true) is open, which keeps nested changes from serializing or
        /// parsing Search again. It is excluded from serialization, so _on_deserialized recreates
        /// it.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public StateCondition<bool> Changing = new StateCondition<bool>(false);

        #region より汎用的に属性の値を保持するために必要となったもの

        /// <summary>
        /// Attribute rows shown in the grid; each row's parent is kept pointing at this model by
        /// _searched_attributes_collection_changed. The name is not in the OnAfterPropertyChanged
        /// switch, so replacing the whole collection does not rebuild Search.
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<SearchInfoViewModelSearchedAttributes> SearchedAttributes
        {
            get
            {
                if (_searched_attributes == null)
                {
                    _searched_attributes = new ObservableCollection<SearchInfoViewModelSearchedAttributes>();
                    OnAfterPropertyChanged("SearchedAttributes", this);
                }
                return _searched_attributes;
            }
            set
            {
                if (_searched_attributes != null && _searched_attributes.Equals(value)) return;
                OnBeforePropertyChanged("SearchedAttributes", this);
                _searched_attributes = value;
                OnAfterPropertyChanged("SearchedAttributes", this);
            }
        }
        ObservableCollection<SearchInfoViewModelSearchedAttributes> _searched_attributes;

        [DataMember]
        public virtual ObservableCollection<string> Names
        {
            get
            {
                if (_names == null)
                {
                    _names = new ObservableCollection<string>();
                    OnAfterPropertyChanged("Names", this);
                }
                return _names;
            }
            set
            {
                if (_names != null && _names.Equals(value)) return;
                OnBeforePropertyChanged("Names", this);
                _names = value;
                OnAfterPropertyChanged("Names", this);
            }
        }
        private ObservableCollection<string> _names;

        /// <summary>
        /// Operator Source
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<string> Operators
        {
            get
            {
                if (_operators == null)
                {
                    _operators = new ObservableCollection<string>();
                    OnAfterPropertyChanged("Operators", this);
                }
                return _operators;
            }
            set
            {
                if (_operators != null && _operators.Equals(value)) return;
                OnBeforePropertyChanged("Operators", this);
                _operators = value;
                OnAfterPropertyChanged("Operators", this);
            }
        }
        private ObservableCollection<string> _operators;

        /// <summary>
        /// 内部向け、外部でsetされることがあっても無視して良い
        /// </summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel ColumnAttrName
        {
            get
            {
                if (_column_attr_name == null)
                {
                    // A new header starts without a set width; EntityBaseInitialized sets all
                    // three columns to 100, and LoadUI may replace that from the cache.
                    _column_attr_name = new GridViewColumnHeaderModel();
                    OnAfterPropertyChanged("ColumnAttrName", this);
                }
                return _column_attr_name;
            }
            set
            {
                if (_column_attr_name != null && _column_attr_name.Equals(value)) return;
                OnBeforePropertyChanged("ColumnAttrName", this);
                _column_attr_name = value;
                OnAfterPropertyChanged("ColumnAttrName", this);
            }
        }
        private GridViewColumnHeaderModel _column_attr_name;

        [DataMember]
        public virtual GridViewColumnHeaderModel ColumnAttrOperator
        {
            get
            {
                if (_column_attr_operator == null)
                {
                    _column_attr_operator = new GridViewColumnHeaderModel();
                    OnAfterPropertyChanged("ColumnAttrOperator", this);
                }
                return _column_attr_operator;
            }
            set
            {
                if (_column_attr_operator != null && _column_attr_operator.Equals(value)) return;
                OnBeforePropertyChanged("ColumnAttrOperator", this);
                _column_attr_operator = value;
                OnAfterPropertyChanged("ColumnAttrOperator", this);
            }
        }
        private GridViewColumnHeaderModel _column_attr_operator;

        [DataMember]
        public virtual GridViewColumnHeaderModel ColumnAttrValue
        {
            get
            {
                if (_column_attr_value == null)
                {
                    _column_attr_value = new GridViewColumnHeaderModel();
                    OnAfterPropertyChanged("ColumnAttrValue", this);
                }
                return _column_attr_value;
            }
            set
            {
                if (_column_attr_value != null && _column_attr_value.Equals(value)) return;
                OnBeforePropertyChanged("ColumnAttrValue", this);
                _column_attr_value = value;
                OnAfterPropertyChanged("ColumnAttrValue", this);
            }
        }
        private GridViewColumnHeaderModel _column_attr_value;

        /// <summary>
        /// 以下は外部から歪んだ値を渡されても意味がなく、いつまでも見せてしまった鬼子だったが
        /// やっと完全に信頼できるようになった
        /// </summary>
        [DataMember]
        public virtual string GridLength_column1
        {
            get
            {
                return _gridlength_column1;
            }
            set
            {
                if (_gridlength_column1 != null && _gridlength_column1.Equals(value)) return;
                OnBeforePropertyChanged("GridLength_column1", this);
                _gridlength_column1 = value;
                OnAfterPropertyChanged("GridLength_column1", this);
            }
        }
        private string _gridlength_column1;

        [DataMember]
        public virtual string GridLength_column2
        {
            get
            {
                return _gridlength_column2;
            }
            set
            {
                if (_gridlength_column2 != null && _gridlength_column2.Equals(value)) return;
                OnBeforePropertyChanged("GridLength_column2", this);
                _gridlength_column2 = value;
                OnAfterPropertyChanged("GridLength_column2", this);
            }
        }
        private string _gridlength_column2;

        /// <summary>
        /// Set by LoadView from its style argument; the value "Faraway" there selects the fixed
        /// name list.
        /// </summary>
        [DataMember]
        public virtual string StorageStyle
        {
            get
            {
                return _storage_style;
            }
            set
            {
                if (_storage_style != null && _storage_style.Equals(value)) return;
                OnBeforePropertyChanged("StorageStyle", this);
                _storage_style = value;
                OnAfterPropertyChanged("StorageStyle", this);
            }
        }
        private string _storage_style;


        #endregion

        #region SelectedSearchedAttribute Property
        public const string SelectedSearchedAttributeProperty = "SelectedSearchedAttribute";

        [IgnoreDataMember]
        [XmlIgnore]
        public virtual SearchInfoViewModelSearchedAttributes SelectedSearchedAttribute
        {
            get { return _selected_searched_attribute; }
            set
            {
                // Compared by reference, and the property is not serialized, so the selection does
                // not survive a save and load.
                if (value == _selected_searched_attribute) return;
                OnBeforePropertyChanged(SelectedSearchedAttributeProperty, this);
                _selected_searched_attribute = value;
                OnAfterPropertyChanged(SelectedSearchedAttributeProperty, this);
            }
        }
        protected SearchInfoViewModelSearchedAttributes _selected_searched_attribute;
        #endregion

        /// <summary>
        /// PartsSearchは常に親へのリンク構造を持たなくなったので
        /// 再構築する
        /// すごくいやだけど
        /// </summary>
        /// <param name="context"></param>
        [OnDeserialized]
        void _on_deserialized(StreamingContext context)
        {
            // DataContractSerializer creates the object without running constructors or field
            // initializers, so Changing would be null here; it is recreated in the idle state
            // first.
            Changing = new StateCondition<bool>(false);
            Directory.SetParent(this);
            // Event handlers and parent links are not part of the serialized data, so the handler
            // is attached again and every deserialized row gets this model as its parent.
            SearchedAttributes.CollectionChanged += _searched_attributes_collection_changed;
            foreach(var a in SearchedAttributes)
            {
                a.SetParent(this);
            }
        }

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
            // The same hookup for objects initialized by the base class; the three grid columns
            // start at width 100.
            SearchedAttributes.CollectionChanged += _searched_attributes_collection_changed;
            ColumnAttrName.Width = 100;
            ColumnAttrOperator.Width = 100;
            ColumnAttrValue.Width = 100;
        }

        /// <summary>
        /// Passes through unchanged; only the after-change hook carries logic.
        /// </summary>
        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            base.OnBeforePropertyChanged(property_name, sender);
        }

        protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
        {
            // Skipped when Changing is null or a section is already open; this is what stops the
            // nested Search assignment below from being parsed back, and stops the parse from
            // serializing again.
            if (Changing != null && !Changing.State)
            {
                using (Changing.CreateSection_Change(true))
                {
                    switch (property_name)
                    {
                        case "FavoriteOnly":
                        case "ObjectID":
                        case "ObjectName":
                        case "Etcs":
                        case "DirectorySwitch":
                            // Example: setting ObjectID to "A1" rebuilds Search from all fields;
                            // the inner Search assignment raises "Search", but the open section
                            // keeps it from reaching DeSerializeSearchText.
                            Search = SerializeSearchText();
                            break;//検索の結果が変わるときは直列化し直す
                        case "Search":
                            DeSerializeSearchText(Search); break;//検索が変わるときはパースし直す
                        default:
                            break;
                    }
                }
            }
            // The base notification runs for every property, inside a section or not.
            base.OnAfterPropertyChanged(property_name, sender);
        }

        /// <summary>
        /// Auto-property with no change events; SerializeSearchText includes the attribute rows
        /// only when this is Visible, and LoadView sets it from the header sub type.
        /// </summary>
        [DataMember]
        public Visibility AttributeVisibility { get; set; }

        /// <summary>
        /// 内部用のSearchedeAttributes向けに
        /// 要素のParentを現在のthisに設定し直し
        /// Remove時は検索文字列を作り直す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _searched_attributes_collection_changed(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A Reset carries no item list, so every current row gets its parent set directly.
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                foreach(var a in SearchedAttributes.Tap())
                {
                    a.SetParent(this);
                }
            }
            // NewItems is null for removes and resets; added items of type Entity get this model
            // as their parent.
            foreach(var a in e.NewItems.Tap().OfType<Entity>())
            {
                a.SetParent(this);
            }
            if (Changing != null && !Changing.State)
            {
                using(Changing.CreateSection_Change(true))
                {
                    // Only removals rebuild Search in this handler; adds alone do not, and nothing
                    // is rebuilt while a section is already open, as inside LoadView.
                    if (0 < e.OldItems.Tap().OfType<Entity>().Count())
                    {
                        Search = SerializeSearchText();//removeはAfter..が呼ばれないので手動で呼び出さないといけない
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new model for the header. All steps run inside one change section, so setting
        /// fields and Search one after another never triggers the serialize and parse pair; a null
        /// io falls back to DefaultIO.
        /// </summary>
        public static SearchInfoViewModel LoadView(Header header, string search, string style, IPartsIO io)
        {
            var m = new SearchInfoViewModel();
            m.StorageStyle = style;
            m._name_list = new List<string>();
            using (m.Changing.CreateSection_Change(true))
            {
                if (style == "Faraway")
                {
                    // The Faraway style uses a fixed list of code attribute names instead of
                    // querying the library.
                    m._name_list.AddRange(new[] { "UPC", "ナショナルコード", "ASIN-コード", "IPN", "UNSPSC", DefinitionedAttribute.Digi_Key_Part_Number.ToString(), "IHSMPN", "PARTREV" });
                }
                else
                {
                    // Names come from the attribute names stored for the header's Spatial.
                    // Duplicates among those are kept, while each defined attribute below is added
                    // only if its string is not already present.
                    var a = new Header_library_attribtes(header.Spatial);
                    var attrs = (io ?? DefaultIO).Search(a, null).OfType<AttributeName>();
                    m._name_list.AddRange(attrs.Select((attr)=> attr.Name));
                    foreach (var further in new[]
                    {
                        DefinitionedAttribute.Reference, DefinitionedAttribute.Value, DefinitionedAttribute.ExportBom,DefinitionedAttribute.OutputBom,DefinitionedAttribute.Chip1Stop_Part_Number,
                        DefinitionedAttribute.Digi_Key_Part_Number, DefinitionedAttribute.RS_Components_Part_Number, DefinitionedAttribute.Mouser_Part_Number, DefinitionedAttribute.CoreStaff_Part_Number,
                        DefinitionedAttribute.IsUnAnnotateReference, DefinitionedAttribute.ExportNet, DefinitionedAttribute.ElectricalPartType, DefinitionedAttribute.MountType, DefinitionedAttribute.PCBFootprint
                    }.Select((attr)=>attr.ToString()))
                    {
                        if(!m._name_list.Contains(further))
                        {
                            m._name_list.Add(further);
                        }
                    }
                }
                #region Operator
                // One operator entry per value in MatchOperatorType.Dictionary, in its enumeration
                // order.
                foreach(var a in MatchOperatorType.Dictionary.Values)
                {
                    m.Operators.Add(a.ToDescription());
                }
                #endregion
                var a_h_directory = new Header_directories(header.Spatial);
                m.Directory = DirectoryType.LoadView(a_h_directory, m);
                // Search is assigned inside the open section, so its setter does not parse;
                // DeSerializeSearchText is called explicitly to fill the fields from the text.
                m.Search = search;
                m.DeSerializeSearchText(search);
                // Attribute rows are offered only for Parts, net and block headers; for any other
                // sub type they are hidden and left out of the serialized search.
                switch (header.SubType)
                {
                    case Header.SubTypes.Parts:
                    case Header.SubTypes.net:
                    case Header.SubTypes.block:
                        m.AttributeVisibility = Visibility.Visible;
                        break;
                    default:
                        m.AttributeVisibility = Visibility.Hidden;
                        break;
                }
                // Restores the column widths and DirectorySwitch from the cache; because the
                // section is still open, the DirectorySwitch assignment does not rewrite Search.
                m.LoadUI();
            }
            return m;
        }

        /// <summary>
        /// とにかく変換していく
        /// </summary>
        /// <returns></returns>
        public string SerializeSearchText()
        {
            // Builds the query from the current fields in a fixed order: ID, file name, favorite
            // flag, attribute rows, then free words. Example: ObjectID "A1", empty ObjectName,
            // FavoriteOnly false, hidden attributes and Etcs ["x"] lead to AddID("A1"),
            // SetFavoriteOnly(false) and AddFreeWord("x") before ToString.
            var r = new QueryParser();
            if (!(ObjectID).IsEmpty())
            {
                r.AddID(ObjectID);
            }
            if (!(ObjectName).IsEmpty())
            {
                r.AddFileName(ObjectName, false);
            }
            // The favorite flag is passed whether it is true or false.
            r.SetFavoriteOnly(FavoriteOnly);
            if (AttributeVisibility == Visibility.Visible)
            {
                foreach (var each in SearchedAttributes)
                {
                    // A row is used only when name, operator and value are all non-empty; an
                    // operator string that matches none of the four descriptions below drops the
                    // row.
                    if (!(each.Name).IsEmpty() && !(each.Operator).IsEmpty() && !(each.Value).IsEmpty())
                    {
                        var n = each.Name;
                        var v = each.Value;
                        if (each.Operator == MatchOperatorType.Contains.ToDescription())
                        {
                            r.AddAttribute(n, v, MatchOperatorType.Contains);
                        }
                        else if (each.Operator == MatchOperatorType.Equals.ToDescription())
                        {
                            r.AddAttribute(n, v, MatchOperatorType.Equals);
                        }
                        else if (each.Operator == MatchOperatorType.StartWith.ToDescription())
                        {
                            r.AddAttribute(n, v, MatchOperatorType.StartWith);
                        }
                        else if (each.Operator == MatchOperatorType.EndWith.ToDescription())
                        {
                            r.AddAttribute(n, v, MatchOperatorType.EndWith);
                        }
                    }
                }
            }
            // Each free word is added as it stands, in collection order.
            foreach (var each in Etcs.Tap())
            {
                r.AddFreeWord(each);
            }
            return r.ToString();
        }

        public override Cache SaveUI()
        {
            // ここでcacheを保存する
            var cache = base.SaveUI();
            // Metadata is written only when the base returns a cache; these keys are the ones
            // LoadUI reads back.
            if (cache != null)
            {
                cache.SetMetaValue("Column1_RatioWidth", ColumnAttrName.Width.ToString());
                cache.SetMetaValue("Column2_RatioWidth", ColumnAttrOperator.Width.ToString());
                cache.SetMetaValue("Column3_RatioWidth", ColumnAttrValue.Width.ToString());
                cache.SetMetaValue("DirectorySwitch", DirectorySwitch);
                cache.Save();
            }
            return cache;

        }

        public override Cache LoadUI()
        {
            var ret = base.LoadUI();
            if (ret != null)
            {
                // The current width is passed as the fallback to OrDefault, so after
                // EntityBaseInitialized a column without a cached entry stays at 100.
                ColumnAttrName.Width = ret.GetMetaValue("Column1_RatioWidth").OrDefault(ColumnAttrName.Width);
                ColumnAttrOperator.Width = ret.GetMetaValue("Column2_RatioWidth").OrDefault(ColumnAttrOperator.Width);
                ColumnAttrValue.Width = ret.GetMetaValue("Column3_RatioWidth").OrDefault(ColumnAttrValue.Width);

                // Outside LoadView this assignment rebuilds Search, since DirectorySwitch is in
                // the OnAfterPropertyChanged list.
                DirectorySwitch = ret.GetMetaValue("DirectorySwitch").OrDefault("Search");
            }
            return ret;

        }

        #region IDisposable メンバ

        void IDisposable.Dispose()
        {
            // Only the directory is released; a later read of Directory would lazily create a new
            // empty one.
            _directory.SafeDispose();
            _directory = null;
        }

        #endregion
    }
}
