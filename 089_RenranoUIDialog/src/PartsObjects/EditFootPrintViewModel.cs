/*
 * Holds the editable state of one PCB footprint for a dialog and converts it to and from an
 * IOFootPrint. Deserialize reads the footprint into this model. It copies the pins, the attributes
 * and the placement values, resolves the library header, and builds top and bottom shape groups
 * under Tree, marking the placed shape as selected. Bound properties raise before and after change
 * notifications through MementoBase, and CloneMemento snapshots the model. Serialize clones
 * Tree.Body and writes the edited name, paths, pins, attributes, mirroring, rotation and position
 * back into the clone. CollectionChanged handlers on Pins and Attributes parent new items and
 * rebuild SortedAttributes and SymbolAttributes. _update_latest_enable drives the CCM2 "latest"
 * controls from the selected tree item.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using Renrano.Command;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Resources;
using Renrano.Soap;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Resources;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Xml.Serialization;
using Renrano.Data.Interface;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Members marked [DataMember] make up the data-contract state used when the model is
    /// serialized. Members marked [IgnoreDataMember] and [XmlIgnore] are left out of data-contract
    /// and XML serialization, so they hold view-only or derived state.
    /// </summary>
    [DataContract(Name = "EditFootPrintViewModel", Namespace = "http://schema.vendor.example/2011")]
    public class EditFootPrintViewModel : MementoBase
    {
        /// <summary>
        /// Starts false. EntityBaseInitialized and Deserialize wrap their bulk setup in
        /// CreateSection_Change(true), so while those sections are open this condition reports a
        /// change in progress. It is internal so code elsewhere in the assembly can read it.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        internal StateCondition<bool> changeStateCondition = new StateCondition<bool>(false, null);

        /// <summary>
        /// Starts true. _update_latest_enable assigns SelectedLatest only inside
        /// CreateSection_Change(false) sections of this condition.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        private StateCondition<bool> _selectedLatestCondition = new StateCondition<bool>(true, null);

        /// <summary>
        /// Backing fields for the attribute and pin grid column headers. Each is created on first
        /// read by its property getter, so reading through the property never yields null.
        /// </summary>
        private GridViewColumnHeaderModel _AttrName;
        private GridViewColumnHeaderModel _AttrValue;
        private GridViewColumnHeaderModel _AttrVisible;
        private GridViewColumnHeaderModel _PinNumber;
        private GridViewColumnHeaderModel _PinName;
        private GridViewColumnHeaderModel _PinVisible;
        private GridViewColumnHeaderModel _PinElec;
        private GridViewColumnHeaderModel _PinSwap;
        private GridViewColumnHeaderModel _PinGate;
        private GridViewColumnHeaderModel _PinConnect;
        /// <summary>
        /// Backing fields for the add and delete buttons of the attribute and pin grids. Like the
        /// headers, they are created on first read.
        /// </summary>
        private ButtonModel _AddAttribute;
        private ButtonModel _DelAttribute;
        private ButtonModel _AddPin;
        private ButtonModel _DelPin;
        /// <summary>
        /// Footprint編集画面のタイトル
        /// </summary>
        private string _title;
        /// <summary>
        /// Created on first read. The CollectionChanged handlers are attached in _on_deserialized
        /// and EntityBaseInitialized to whatever collection instance exists at that moment.
        /// Assigning a new collection through the setter does not carry those handlers over.
        /// </summary>
        private ObservableCollection<FootPrintHasPin> _Pins;
        private ObservableCollection<FootPrintHasAttribute> _Attributes;
        /// <summary>
        /// Both flags are set to true by the constructor, so pin and attribute editing is enabled
        /// unless something turns it off.
        /// </summary>
        private bool _PinsIsEnabled;
        private bool _AttributesIsEnabled;
        /// <summary>
        /// Each field points at one predefined attribute, matched by its DefinitionedAttribute
        /// name. After Deserialize, each points either at the matching entry copied from the
        /// footprint or at a default that was inserted into Attributes. So in the normal case every
        /// one of these objects is also an item of Attributes.
        /// </summary>
        private FootPrintHasAttribute _Attribute_Reference;
        private FootPrintHasAttribute _Attribute_IsUnAnnotateReference;
        private FootPrintHasAttribute _Attribute_IsMechanismElement;
        private FootPrintHasAttribute _Attribute_IsNoMount;
        private FootPrintHasAttribute _Attribute_IsOutputBom;
        private FootPrintHasAttribute _Attribute_IsLocked;
        private FootPrintHasAttribute _Attribute_PCBLibrary;

        /// <summary>
        /// Root of the shape tree. Deserialize sets Body to the loaded IOFootPrint, fills the path
        /// and name fields, and adds the top group and then the bottom group to Items. Serialize
        /// clones Body and reads the paths back.
        /// </summary>
        private FootPrint _Tree;

        /// <summary>
        /// Placement values copied from the footprint in Deserialize and compared against the
        /// cloned footprint in Serialize.
        /// </summary>
        private bool _VisibleSilk;
        /// <summary>
        /// 表面・裏面判別
        /// </summary>
        private int _Layer;
        /// <summary>
        /// X座標
        /// </summary>
        private long _PointX;
        /// <summary>
        /// Y座標
        /// </summary>
        private long _PointY;
        /// <summary>
        /// 角度
        /// </summary>
        private long _Angle;
        /// <summary>
        /// 単位系
        /// </summary>
        private string _Unit;
        /// <summary>
        /// Set from the footprint's LibraryPath. When it is non-empty it takes precedence over
        /// fp.Path for the header lookup and the CCM category lookup, and the title becomes the
        /// "New" caption.
        /// </summary>
        private string _LibHeadPath;
        /// <summary>
        /// フットプリントの属性
        /// </summary>
        private string _FootPrintType;

        /// <summary>
        /// CCMカテゴリ
        /// </summary>
        private LibraryHasCcmCategory _CcmCategory;

        /// <summary>
        /// Assigned only by Deserialize, before its change section opens. The UseBottomFootprint
        /// setter consults it; while it is null, every assignment to that property is accepted.
        /// </summary>
        private PCBLibrarySetting _pcbLibrarySetting;

        /// <summary>
        /// Only the two enable flags are set here. Column layout, default fixed attributes and
        /// handler wiring happen in EntityBaseInitialized or in Deserialize.
        /// </summary>
        public EditFootPrintViewModel()
        {
            _PinsIsEnabled = true;
            _AttributesIsEnabled = true;
        }

        /// <summary>
        /// Name列のリソース
        /// </summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel AttrName { get { if (_AttrName == null) { _AttrName = new GridViewColumnHeaderModel(); OnAfterPropertyChanged("AttrName", this); } return _AttrName; } set { if (_AttrName == null || !_AttrName.Equals(value)) { OnBeforePropertyChanged("AttrName", this); _AttrName = value; OnAfterPropertyChanged("AttrName", this); } } }
        /// <summary>
        /// Value列のリソース
        /// </summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel AttrValue { get { if (_AttrValue == null) { _AttrValue = new GridViewColumnHeaderModel(); OnAfterPropertyChanged("AttrValue", this); } return _AttrValue; } set { if (_AttrValue == null || !_AttrValue.Equals(value)) { OnBeforePropertyChanged("AttrValue", this); _AttrValue = value; OnAfterPropertyChanged("AttrValue", this); } } }
        /// <summary>
        /// Visible列のリソース
        /// </summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel AttrVisible { get { if (_AttrVisible == null) { _AttrVisible = new GridViewColumnHeaderModel(); OnAfterPropertyChanged("AttrVisible", this); } return _AttrVisible; } set { if (_AttrVisible == null || !_AttrVisible.Equals(value)) { OnBeforePropertyChanged("AttrVisible", this); _AttrVisible = value; OnAfterPropertyChanged("AttrVisible", this); } } }
        /// <summary>
        /// Number列のリソース
        /// </summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinNumber { get { if (_PinNumber == null) { _PinNumber = new GridViewColumnHeaderModel(); OnAfterPropertyChanged("PinNumber", this); } return _PinNumber; } set { if (_PinNumber == null || !_PinNumber.Equals(value)) { OnBeforePropertyChanged("PinNumber", this); _PinNumber = value; OnAfterPropertyChanged("PinNumber", this); } } }
        /// <summary>
        /// Name列のリソース
        /// </summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinName { get { if (_PinName == null) { _PinName = new GridViewColumnHeaderModel(); OnAfterPropertyChanged("PinName", this); } return _PinName; } set { if (_PinName == null || !_PinName.Equals(value)) { OnBeforePropertyChanged("PinName", this); _PinName = value; OnAfterPropertyChanged("PinName", this); } } }
        /// <summary>
        /// Visible列のリソース
        /// </summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinVisible { get { if (_PinVisible == null) { _PinVisible = new GridViewColumnHeaderModel(); OnAfterPropertyChanged("PinVisible", this); } return _PinVisible; } set { if (_PinVisible == null || !_PinVisible.Equals(value)) { OnBeforePropertyChanged("PinVisible", this); _PinVisible = value; OnAfterPropertyChanged("PinVisible", this); } } }
        /// <summary>
        /// Elec列のリソース
        /// </summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinElec { get { if (_PinElec == null) { _PinElec = new GridViewColumnHeaderModel(); OnAfterPropertyChanged("PinElec", this); } return _PinElec; } set { if (_PinElec == null || !_PinElec.Equals(value)) { OnBeforePropertyChanged("PinElec", this); _PinElec = value; OnAfterPropertyChanged("PinElec", this); } } }
        /// <summary>
        /// Swap列のリソース
        /// </summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinSwap { get { if (_PinSwap == null) { _PinSwap = new GridViewColumnHeaderModel(); OnAfterPropertyChanged("PinSwap", this); } return _PinSwap; } set { if (_PinSwap == null || !_PinSwap.Equals(value)) { OnBeforePropertyChanged("PinSwap", this); _PinSwap = value; OnAfterPropertyChanged("PinSwap", this); } } }
        /// <summary>
        /// Gate列のリソース
        /// </summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinGate { get { if (_PinGate == null) { _PinGate = new GridViewColumnHeaderModel(); OnAfterPropertyChanged("PinGate", this); } return _PinGate; } set { if (_PinGate == null || !_PinGate.Equals(value)) { OnBeforePropertyChanged("PinGate", this); _PinGate = value; OnAfterPropertyChanged("PinGate", this); } } }
        /// <summary>
        /// Connect列のリソース
        /// </summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinConnect { get { if (_PinConnect == null) { _PinConnect = new GridViewColumnHeaderModel(); OnAfterPropertyChanged("PinConnect", this); } return _PinConnect; } set { if (_PinConnect == null || !_PinConnect.Equals(value)) { OnBeforePropertyChanged("PinConnect", this); _PinConnect = value; OnAfterPropertyChanged("PinConnect", this); } } }
        /// <summary>
        /// Same lazy pattern as the column headers. The getter creates a ButtonModel on first read
        /// and raises only the after-change notification. The setter raises before and after
        /// notifications when the current value is null or not Equal to the new one. Assigning null
        /// to a populated property stores null, and the next read creates a fresh default.
        /// </summary>
        [DataMember]
        public virtual ButtonModel AddAttribute { get { if (_AddAttribute == null) { _AddAttribute = new ButtonModel(); OnAfterPropertyChanged("AddAttribute", this); } return _AddAttribute; } set { if (_AddAttribute == null || !_AddAttribute.Equals(value)) { OnBeforePropertyChanged("AddAttribute", this); _AddAttribute = value; OnAfterPropertyChanged("AddAttribute", this); } } }
        [DataMember]
        public virtual ButtonModel DelAttribute { get { if (_DelAttribute == null) { _DelAttribute = new ButtonModel(); OnAfterPropertyChanged("DelAttribute", this); } return _DelAttribute; } set { if (_DelAttribute == null || !_DelAttribute.Equals(value)) { OnBeforePropertyChanged("DelAttribute", this); _DelAttribute = value; OnAfterPropertyChanged("DelAttribute", this); } } }
        [DataMember]
        public virtual ButtonModel AddPin { get { if (_AddPin == null) { _AddPin = new ButtonModel(); OnAfterPropertyChanged("AddPin", this); } return _AddPin; } set { if (_AddPin == null || !_AddPin.Equals(value)) { OnBeforePropertyChanged("AddPin", this); _AddPin = value; OnAfterPropertyChanged("AddPin", this); } } }
        [DataMember]
        public virtual ButtonModel DelPin { get { if (_DelPin == null) { _DelPin = new ButtonModel(); OnAfterPropertyChanged("DelPin", this); } return _DelPin; } set { if (_DelPin == null || !_DelPin.Equals(value)) { OnBeforePropertyChanged("DelPin", this); _DelPin = value; OnAfterPropertyChanged("DelPin", this); } } }
        /// <summary>
        /// Footprint編集画面のタイトル
        /// </summary>
        [DataMember]
        public virtual string Title { get { return _title; } set { if (_title == null || !_title.Equals(value)) { OnBeforePropertyChanged("Title", this); _title = value; OnAfterPropertyChanged("Title", this); } } }
        /// <summary>
        /// 所有しているピン
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<FootPrintHasPin> Pins { get { if (_Pins == null) { _Pins = new ObservableCollection<FootPrintHasPin>(); OnAfterPropertyChanged("Pins", this); } return _Pins; } set { if (_Pins == null || !_Pins.Equals(value)) { OnBeforePropertyChanged("Pins", this); _Pins = value; OnAfterPropertyChanged("Pins", this); } } }
        /// <summary>
        /// 所有しているアトリビュート
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<FootPrintHasAttribute> Attributes { get { if (_Attributes == null) { _Attributes = new ObservableCollection<FootPrintHasAttribute>(); OnAfterPropertyChanged("Attributes", this); } return _Attributes; } set { if (_Attributes == null || !_Attributes.Equals(value)) { OnBeforePropertyChanged("Attributes", this); _Attributes = value; OnAfterPropertyChanged("Attributes", this); } } }
        /// <summary>
        /// ピン編集可能性
        /// </summary>
        [DataMember]
        public virtual bool PinsIsEnabled { get { return _PinsIsEnabled; } set { if (!_PinsIsEnabled.Equals(value)) { OnBeforePropertyChanged("PinsIsEnabled", this); _PinsIsEnabled = value; OnAfterPropertyChanged("PinsIsEnabled", this); } } }
        /// <summary>
        /// アトリビュート編集可能性
        /// </summary>
        [DataMember]
        public virtual bool AttributesIsEnabled { get { return _AttributesIsEnabled; } set { if (!_AttributesIsEnabled.Equals(value)) { OnBeforePropertyChanged("AttributesIsEnabled", this); _AttributesIsEnabled = value; OnAfterPropertyChanged("AttributesIsEnabled", this); } } }
        /// <summary>
        /// The getter creates an empty attribute when none exists. This lets EntityBaseInitialized
        /// set Name and Visible on Attribute_Reference directly instead of replacing it.
        /// </summary>
        [DataMember]
        public virtual FootPrintHasAttribute Attribute_Reference { get { if (_Attribute_Reference == null) { _Attribute_Reference = new FootPrintHasAttribute(); OnAfterPropertyChanged("Attribute_Reference", this); } return _Attribute_Reference; } set { if (_Attribute_Reference == null || !_Attribute_Reference.Equals(value)) { OnBeforePropertyChanged("Attribute_Reference", this); _Attribute_Reference = value; OnAfterPropertyChanged("Attribute_Reference", this); } } }
        [DataMember]
        public virtual FootPrintHasAttribute Attribute_IsUnAnnotateReference { get { if (_Attribute_IsUnAnnotateReference == null) { _Attribute_IsUnAnnotateReference = new FootPrintHasAttribute(); OnAfterPropertyChanged("Attribute_IsUnAnnotateReference", this); } return _Attribute_IsUnAnnotateReference; } set { if (_Attribute_IsUnAnnotateReference == null || !_Attribute_IsUnAnnotateReference.Equals(value)) { OnBeforePropertyChanged("Attribute_IsUnAnnotateReference", this); _Attribute_IsUnAnnotateReference = value; OnAfterPropertyChanged("Attribute_IsUnAnnotateReference", this); } } }
        [DataMember]
        public virtual FootPrintHasAttribute Attribute_IsMechanismElement { get { if (_Attribute_IsMechanismElement == null) { _Attribute_IsMechanismElement = new FootPrintHasAttribute(); OnAfterPropertyChanged("Attribute_IsMechanismElement", this); } return _Attribute_IsMechanismElement; } set { if (_Attribute_IsMechanismElement == null || !_Attribute_IsMechanismElement.Equals(value)) { OnBeforePropertyChanged("Attribute_IsMechanismElement", this); _Attribute_IsMechanismElement = value; OnAfterPropertyChanged("Attribute_IsMechanismElement", this); } } }
        [DataMember]
        public virtual FootPrintHasAttribute Attribute_IsNoMount { get { if (_Attribute_IsNoMount == null) { _Attribute_IsNoMount = new FootPrintHasAttribute(); OnAfterPropertyChanged("Attribute_IsNoMount", this); } return _Attribute_IsNoMount; } set { if (_Attribute_IsNoMount == null || !_Attribute_IsNoMount.Equals(value)) { OnBeforePropertyChanged("Attribute_IsNoMount", this); _Attribute_IsNoMount = value; OnAfterPropertyChanged("Attribute_IsNoMount", this); } } }
        [DataMember]
        public virtual FootPrintHasAttribute Attribute_IsOutputBom { get { if (_Attribute_IsOutputBom == null) { _Attribute_IsOutputBom = new FootPrintHasAttribute(); OnAfterPropertyChanged("Attribute_IsOutputBom", this); } return _Attribute_IsOutputBom; } set { if (_Attribute_IsOutputBom == null || !_Attribute_IsOutputBom.Equals(value)) { OnBeforePropertyChanged("Attribute_IsOutputBom", this); _Attribute_IsOutputBom = value; OnAfterPropertyChanged("Attribute_IsOutputBom", this); } } }
        [DataMember]
        public virtual FootPrintHasAttribute Attribute_IsLocked { get { if (_Attribute_IsLocked == null) { _Attribute_IsLocked = new FootPrintHasAttribute(); OnAfterPropertyChanged("Attribute_IsLocked", this); } return _Attribute_IsLocked; } set { if (_Attribute_IsLocked == null || !_Attribute_IsLocked.Equals(value)) { OnBeforePropertyChanged("Attribute_IsLocked", this); _Attribute_IsLocked = value; OnAfterPropertyChanged("Attribute_IsLocked", this); } } }
        [DataMember]
        public virtual FootPrintHasAttribute Attribute_PCBLibrary { get { if (_Attribute_PCBLibrary == null) { _Attribute_PCBLibrary = new FootPrintHasAttribute(); OnAfterPropertyChanged("Attribute_PCBLibrary", this); } return _Attribute_PCBLibrary; } set { if (_Attribute_PCBLibrary == null || !_Attribute_PCBLibrary.Equals(value)) { OnBeforePropertyChanged("Attribute_PCBLibrary", this); _Attribute_PCBLibrary = value; OnAfterPropertyChanged("Attribute_PCBLibrary", this); } } }

        /// <summary>
        /// Reading Tree creates an empty FootPrint if none exists, so Tree never returns null to
        /// callers.
        /// </summary>
        [DataMember]
        public virtual FootPrint Tree { get { if (_Tree == null) { _Tree = new FootPrint(); OnAfterPropertyChanged("Tree", this); } return _Tree; } set { if (_Tree == null || !_Tree.Equals(value)) { OnBeforePropertyChanged("Tree", this); _Tree = value; OnAfterPropertyChanged("Tree", this); } } }

        /// <summary>
        /// Value-typed setters notify only when the value actually differs, so assigning the
        /// current value is a no-op with no undo step.
        /// </summary>
        [DataMember]
        public virtual bool VisibleSilk { get { return _VisibleSilk; } set { if (!_VisibleSilk.Equals(value)) { OnBeforePropertyChanged("VisibleSilk", this); _VisibleSilk = value; OnAfterPropertyChanged("VisibleSilk", this); } } }
        /// <summary>
        /// 配置面を取得または設定します。
        /// </summary>
        [DataMember]
        public virtual int Layer { get { return _Layer; } set { if (!_Layer.Equals(value)) { OnBeforePropertyChanged("Layer", this); _Layer = value; OnAfterPropertyChanged("Layer", this); } } }
        /// <summary>
        /// X座標を取得または設定します。
        /// </summary>
        [DataMember]
        public virtual long PointX { get { return _PointX; } set { if (!_PointX.Equals(value)) { OnBeforePropertyChanged("PointX", this); _PointX = value; OnAfterPropertyChanged("PointX", this); } } }
        /// <summary>
        /// Y座標を取得または設定します。
        /// </summary>
        [DataMember]
        public virtual long PointY { get { return _PointY; } set { if (!_PointY.Equals(value)) { OnBeforePropertyChanged("PointY", this); _PointY = value; OnAfterPropertyChanged("PointY", this); } } }
        /// <summary>
        /// 角度を取得または設定します。
        /// </summary>
        [DataMember]
        public virtual long Angle { get { return _Angle; } set { if (!_Angle.Equals(value)) { OnBeforePropertyChanged("Angle", this); _Angle = value; OnAfterPropertyChanged("Angle", this); } } }
        /// <summary>
        /// 単位系を取得または設定します。
        /// </summary>
        [DataMember]
        public virtual string Unit { get { return _Unit; } set { if (_Unit == null || !_Unit.Equals(value)) { OnBeforePropertyChanged("Unit", this); _Unit = value; OnAfterPropertyChanged("Unit", this); } } }
        /// <summary>
        /// Set by Deserialize from fp.LibraryPath; see the backing field for how emptiness changes
        /// the lookup and the title.
        /// </summary>
        [DataMember]
        public virtual string LibHeadPath { get { return _LibHeadPath; } set { if (_LibHeadPath == null || !_LibHeadPath.Equals(value)) { OnBeforePropertyChanged("LibHeadPath", this); _LibHeadPath = value; OnAfterPropertyChanged("LibHeadPath", this); } } }
        /// <summary>
        /// フットプリントの属性
        /// </summary>
        [DataMember]
        public virtual string FootPrintType { get { return _FootPrintType; } set { if (_FootPrintType == null || !_FootPrintType.Equals(value)) { OnBeforePropertyChanged("FootPrintType", this); _FootPrintType = value; OnAfterPropertyChanged("FootPrintType", this); } } }

        /// <summary>
        /// CCMカテゴリ
        /// </summary>
        [DataMember]
        public virtual LibraryHasCcmCategory CcmCategory { get { if (_CcmCategory == null) { _CcmCategory = new LibraryHasCcmCategory(); OnAfterPropertyChanged("CcmCategory", this); } return _CcmCategory; } set { if (_CcmCategory == null || !_CcmCategory.Equals(value)) { OnBeforePropertyChanged("CcmCategory", this); _CcmCategory = value; OnAfterPropertyChanged("CcmCategory", this); } } }

        /// <summary>
        /// 選択しているアトリビュート
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual object SelectedAttribute
        {
            // Not part of the data contract, so the selection is not carried into memento copies.
            get { return _selected_attribute; }
            set
            {
                // Operator == on object compares references, so reassigning the same instance is
                // ignored. A new but equal object still raises both notifications.
                if (value == _selected_attribute) return;

                OnBeforePropertyChanged(SelectedAttributeProperty, this);
                _selected_attribute = value;
                OnAfterPropertyChanged(SelectedAttributeProperty, this);
            }
        }
        public const string SelectedAttributeProperty = nameof(SelectedAttribute);
        protected object _selected_attribute;

        /// <summary>
        /// Property-name constant used for the change notification raised by the UseBottomFootprint
        /// setter.
        /// </summary>
        public const string UseBottomFootprintProperty = nameof(UseBottomFootprint);
        [IgnoreDataMember]
        [XmlIgnore]
        private bool _useBottomFootprint;

        /// <summary>
        /// Has no [DataMember], so it is not part of the serialized contract. Serialize does not
        /// read it either; the value reaches the footprint only through Tree.UseBottomFootprint.
        /// </summary>
        public bool UseBottomFootprint
        {
            get { return _useBottomFootprint; }
            set
            {
                var library = _pcbLibrarySetting;

                var update = library is not null && !library.EnableBottomFootprint;

                if (update)
                {
                    var action = OpenPcbLibrarySetting;
                    if (action is not null)
                    {
                        OpenPcbLibrarySetting();
                    }
                    return;
                }

                // The value is stored and mirrored onto Tree. Reading Tree creates a FootPrint if
                // none exists, so the mirroring always happens.
                _useBottomFootprint = value;

                if (Tree is not null)
                {
                    Tree.UseBottomFootprint = value;
                }

                // Only the after-change notification is raised, with no before-change call and no
                // equality check. Every accepted assignment therefore notifies, even when the
                // value is unchanged.
                base.OnAfterPropertyChanged(UseBottomFootprintProperty, this);
            }
        }

        /// <summary>
        /// 選択しているピン
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual object SelectedPin
        {
            // Selection state for the pin grid; excluded from serialization like
            // SelectedAttribute.
            get { return _selected_pin; }
            set
            {
                // Reference comparison, as in SelectedAttribute.
                if (value == _selected_pin) return;

                OnBeforePropertyChanged(SelectedPinProperty, this);
                _selected_pin = value;
                OnAfterPropertyChanged(SelectedPinProperty, this);
            }
        }
        public const string SelectedPinProperty = nameof(SelectedPin);
        protected object _selected_pin;

        [IgnoreDataMember]
        [XmlIgnore]
        public virtual Renrano.Data.PCB.AssemblyArea AssemblyArea
        {
            // View-only assembly area, excluded from serialization. Only a different instance
            // raises notifications.
            get { return _assembly_area; }
            set
            {
                if (value == _assembly_area) return;

                OnBeforePropertyChanged(AssemblyAreaProperty, this);
                _assembly_area = value;
                OnAfterPropertyChanged(AssemblyAreaProperty, this);
            }
        }
        public const string AssemblyAreaProperty = nameof(AssemblyArea);
        protected Renrano.Data.PCB.AssemblyArea _assembly_area;

        /// <summary>
        /// アトリビュートの並び替え等のビュー
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual System.ComponentModel.ICollectionView AttributesView => System.Windows.Data.CollectionViewSource.GetDefaultView(Attributes);

        /// <summary>
        /// UCRまたはCCM部品を使用するかどうか
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        private bool _is_ucr_or_ccm_component;

        /// <summary>
        /// Derived on every read from the current user's rights, with no change notification, so
        /// bindings see a new result only when they re-read.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual bool AuthCanEditFootPrint
        {
            get
            {
                return !AuthReadOnlyFootPrint;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public virtual bool AuthReadOnlyFootPrint
        {
            get
            {
                // The footprint is read-only exactly when the permission check for Pcb_EditLibrary
                // returns false.
                var auth_result1 = Parts.AuthIO.IsUserAuth(AuthKindAtUserType.Pcb_EditLibrary);
                return auth_result1 == false;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public bool IsUseCCM2
        {
            // Reads the global CCM flag on every access; _update_latest_enable uses it to hide the
            // latest controls when CCM is off.
            get { return GlobalFlag.Instance.UseCCM; }
        }

        /// <summary>
        /// Plain property with no notification. Deserialize sets it before building attributes,
        /// because it decides whether UCR/CCM attributes are marked read-only.
        /// _refresh_sorted_attributes also passes it to the display provider.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsUcrOrCcmComponent
        {
            get { return _is_ucr_or_ccm_component; }
            set { _is_ucr_or_ccm_component = value; }
        }

        /// <summary>
        /// 最新かどうか
        /// </summary>
        public virtual Ccm2SelectedLatest SelectedLatest
        {
            // Not a data member, and its setter always notifies through OnPropertyChanged rather
            // than the before/after pair, so changes here do not go through the memento
            // notifications. CreateSectionSelectedLatest reads it through IsLatest().
            get { return _tag_is_latest; }
            set
            {
                _tag_is_latest = value;
                OnPropertyChanged(SelectedLatestProperty);
            }
        }
        public const string SelectedLatestProperty = nameof(SelectedLatest);
        [IgnoreDataMember]
        [XmlIgnore]
        private Ccm2SelectedLatest _tag_is_latest = new Ccm2SelectedLatest(StringTable.GetString(219209));

        /// <summary>
        /// 最新を表示するかどうか
        /// </summary>
        public virtual bool Latest_Visible
        {
            // Written only by _update_latest_enable. The setter notifies on every assignment, even
            // when the value is unchanged.
            get { return _tag_Latest_Visible; }
            set
            {
                _tag_Latest_Visible = value;
                OnPropertyChanged(Latest_VisibleProperty);
            }
        }
        public const string Latest_VisibleProperty = nameof(Latest_Visible);
        [IgnoreDataMember]
        [XmlIgnore]
        private bool _tag_Latest_Visible;

        /// <summary>
        /// 承認済み最新を使用可能かどうか
        /// </summary>
        public virtual bool ApprovedLatest_IsEnable
        {
            // Set by _update_latest_enable from whether an approved latest exists for the selected
            // shape. It keeps its previous value whenever that method returns early.
            get { return _tag_IsEnable; }
            set
            {
                _tag_IsEnable = value;
                OnPropertyChanged(ApprovedLatest_IsEnableProperty);
            }
        }
        public const string ApprovedLatest_IsEnableProperty = nameof(ApprovedLatest_IsEnable);
        [IgnoreDataMember]
        [XmlIgnore]
        private bool _tag_IsEnable;

        /// <summary>
        /// 最新使用可能かどうか
        /// </summary>
        public virtual bool Latest_IsEnable
        {
            // Set by _update_latest_enable once the approved-latest state is known; it also keeps
            // its previous value on early returns.
            get { return _tag_Latest_IsEnable; }
            set
            {
                _tag_Latest_IsEnable = value;
                OnPropertyChanged(Latest_IsEnablePropertyName);
            }
        }
        public const string Latest_IsEnablePropertyName = nameof(Latest_IsEnable);
        [IgnoreDataMember]
        [XmlIgnore]
        private bool _tag_Latest_IsEnable;

        [IgnoreDataMember]
        [XmlIgnore]
        public System.Collections.ObjectModel.ObservableCollection<FootPrintHasAttribute> SortedAttributes
        {
            // Created once and never replaced. _refresh_sorted_attributes clears and refills this
            // same instance, so bindings to it stay attached.
            get { return _sorted_attributes ?? (_sorted_attributes = new System.Collections.ObjectModel.ObservableCollection<FootPrintHasAttribute>()); }
        }
        private ObservableCollection<FootPrintHasAttribute> _sorted_attributes;

        [IgnoreDataMember]
        [XmlIgnore]
        public System.Collections.ObjectModel.ObservableCollection<FootPrintHasAttribute> SymbolAttributes
        {
            // Like SortedAttributes, a single instance that _refresh_symbol_attributes clears and
            // refills.
            get { return _symbol_attributes ?? (_symbol_attributes = new System.Collections.ObjectModel.ObservableCollection<FootPrintHasAttribute>()); }
        }
        private ObservableCollection<FootPrintHasAttribute> _symbol_attributes;

        [IgnoreDataMember]
        [XmlIgnore]
        public bool EnableDisplaySetting
        {
            // Set only by Deserialize, from display_attribute_setting.EnableSorting, or false when
            // no setting is given.
            get { return _enable_display_setting; }
            private set { _enable_display_setting = value; }
        }
        private bool _enable_display_setting; // ビュー有効化
        /// <summary>
        /// Filters and orders the footprint-level attributes for SortedAttributes. Deserialize
        /// creates it with the caller's display setting. _on_deserialized and EntityBaseInitialized
        /// create one with a null setting only when none exists yet. All three pass the
        /// force-hidden attribute names.
        /// </summary>
        private DisplayAttributeProvider _display_attribute_provider;

        [IgnoreDataMember]
        [XmlIgnore]
        public Action OpenPcbLibrarySetting
        {
            get { return _openPcbLibrarySettingAction; }
            set { _openPcbLibrarySettingAction = value; }
        }
        private Action _openPcbLibrarySettingAction;
        public const string TreeItemsProperty = "TreeItems";
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual FootPrint[] TreeItems
        {
            // Each read returns a new one-element array wrapping Tree, so a tree view can bind to
            // the root as a collection.
            get { return new[] { Tree }; }
            set
            {
                // The assigned value is ignored; assigning anything only raises the notification
                // so bindings re-read a fresh array.
                OnPropertyChanged(TreeItemsProperty);
            }
        }

        /// <summary>
        /// Runs after data-contract deserialization. The serializer does not call constructors, so
        /// this restores what EntityBaseInitialized would otherwise provide: the display provider
        /// with a null setting, and the collection handlers. It then re-points the fixed attribute
        /// fields at the entries of the deserialized Attributes list.
        /// </summary>
        [OnDeserialized]
        private void _on_deserialized(StreamingContext context)
        {
            if (_display_attribute_provider is null)
            {
                _display_attribute_provider = new DisplayAttributeProvider(new DisplayAttributeOption(null, _get_force_hidden_attributes()));
            }

            this.Pins.CollectionChanged += _pins_collectionchanged;
            this.Attributes.CollectionChanged += _attributes_collectionchanged;

            // Each lookup uses the footprint-level QID and returns null when no entry has that
            // name. The setter then stores null, and the next read of that property creates a
            // fresh empty attribute.
            Attribute_Reference = GetAttribute(DefinitionedAttribute.Reference.ToString());
            Attribute_IsMechanismElement = GetAttribute(DefinitionedAttribute.ExportNet.ToString());
            Attribute_IsLocked = GetAttribute(DefinitionedAttribute.IsLocked.ToString());
            Attribute_IsNoMount = GetAttribute(DefinitionedAttribute.ExportBom.ToString());
            Attribute_IsOutputBom = GetAttribute(DefinitionedAttribute.OutputBom.ToString());
            Attribute_IsUnAnnotateReference = GetAttribute(DefinitionedAttribute.IsUnAnnotateReference.ToString());

            // The deserialized items are parented to this instance, as the collection handlers
            // would have done for items added at run time.
            foreach (var x in Attributes)
                x.SetParent(this);

            foreach (var x in Pins)
                x.SetParent(this);
        }

        /// <summary>
        /// The search order is the root first, then the first-level items (the shape groups), then
        /// their children. The first selected item found wins, deeper levels are not searched, and
        /// the result is null when nothing is selected.
        /// </summary>
        public TreeViewItemModel GetSelectedTreeItem()
        {
            if (Tree.IsSelected) return Tree;

            return Tree.Items.FirstOrDefault(item => item.IsSelected) ??
                Tree.Items.SelectMany(aaa => aaa.Items).FirstOrDefault(item => item.IsSelected);
        }

        protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
        {
            base.OnAfterPropertyChanged(property_name, sender);
        }

        /// <summary>
        /// F6によりアトリビュートのシンボルアトリビュート可能性を再描画
        /// </summary>
        public void RefreshSymbolAttributes()
        {
            // Rebuilds SymbolAttributes for the tree item that is currently selected; see
            // _refresh_symbol_attributes for the empty cases.
            _refresh_symbol_attributes();
        }

        /// <summary>
        /// Sets up defaults for a new model: column widths, default fixed attributes and hidden pin
        /// columns. All of it runs inside a change section of changeStateCondition.
        /// </summary>
        protected override void EntityBaseInitialized()
        {
            using (changeStateCondition.CreateSection_Change(true))
            {
                base.EntityBaseInitialized();

                // Keeps a provider that already exists, so this does not replace one assigned
                // earlier.
                if (_display_attribute_provider is null)
                {
                    _display_attribute_provider = new DisplayAttributeProvider(new DisplayAttributeOption(null, _get_force_hidden_attributes()));
                }

                this.Pins.CollectionChanged += _pins_collectionchanged;
                this.Attributes.CollectionChanged += _attributes_collectionchanged;

                // The defaults are set through the lazily created header models, so the headers
                // exist after this call.
                AttrName.Width = 140d;
                AttrValue.Width = 160d;
                AttrVisible.Width = 40d;

                // Attribute_Reference is modified in place. The other fixed attributes are
                // replaced with new objects whose initial Value comes from the string table. None
                // of them is added to Attributes here; Deserialize inserts those the footprint
                // lacks.
                Attribute_Reference.Name = DefinitionedAttribute.Reference.ToString();
                Attribute_Reference.Visible = true;
                Attribute_IsMechanismElement = new FootPrintHasAttribute(DefinitionedAttribute.ExportNet.ToString()) { Value = StringTable.GetString(220242) };
                Attribute_IsLocked = new FootPrintHasAttribute(DefinitionedAttribute.IsLocked.ToString()) { Value = StringTable.GetString(220271) };
                Attribute_IsNoMount = new FootPrintHasAttribute(DefinitionedAttribute.ExportBom.ToString()) { Value = StringTable.GetString(220242) };
                Attribute_IsOutputBom = new FootPrintHasAttribute(DefinitionedAttribute.OutputBom.ToString()) { Value = StringTable.GetString(220242) };
                Attribute_IsUnAnnotateReference = new FootPrintHasAttribute(DefinitionedAttribute.IsUnAnnotateReference.ToString()) { Value = StringTable.GetString(220271) };

                // The pin number column is not editable, and the swap, electrical and connection
                // columns are hidden.
                PinNumber.IsEnabled = false;
                PinSwap.Visibility = Visibility.Collapsed;
                PinElec.Visibility = Visibility.Collapsed;
                PinConnect.Visibility = Visibility.Collapsed;

                Tree.SetParent(this);
            }
        }

        /// <summary>
        /// The names in LibraryAttributeSetting.SpecialInputAttributeNames are handed to every
        /// DisplayAttributeOption created in this class.
        /// </summary>
        private static IEnumerable<string> _get_force_hidden_attributes()
        {
            return Renrano.Data.LibraryAttributeSetting.SpecialInputAttributeNames;
        }

        /// <summary>
        /// Any change to Attributes rebuilds both derived lists, SortedAttributes and
        /// SymbolAttributes. Only the newly added items are then parented; removed items keep their
        /// parent reference.
        /// </summary>
        private void _attributes_collectionchanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            _refresh_sorted_attributes();
            _refresh_symbol_attributes();

            foreach (var item in e.NewItems.Tap().OfType<Entity>())
                item.SetParent(this);
        }
        /// <summary>
        /// Pin changes need no derived lists, so only the newly added pins are parented.
        /// </summary>
        private void _pins_collectionchanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            foreach (var item in e.NewItems.Tap().OfType<Entity>())
                item.SetParent(this);
        }

        /// <summary>
        /// When get_origin is true, the clone keeps the name, paths and InstanceID it was loaded
        /// with. When false, the values held by Tree are written in; Deserialize may have replaced
        /// LibraryName with the header's name.
        /// </summary>
        public IOFootPrint Serialize(bool get_origin = false)
        {
            var ret = Tree.Body.Clone(false);
            var fp = ret.FootPrint;

            if (fp is not null)
            {
                if (!get_origin)
                {
                    fp.Name = Tree.LibraryName;
                    fp.Path = Tree.ActivePath;
                    fp.LibraryPath = Tree.LibraryPath;
                    fp.InstanceID = Tree.InstanceID;
                }

                // The cloned header must be a PartsBase; any other header type stops serialization
                // with an exception.
                var h = ret.Header as PartsBase;
                if (h is null)
                {
                    throw new Renrano.Utility.InvalidOperationException();
                }

                h.Path = fp.Path;

                h.Name = fp.Name;

                // When a directory is assigned on the tree, the directory entry is loaded through
                // a directories header built from fp.Path's spatial part and Tree.Directory.ID. If
                // either load yields null, the header keeps the directory it already had.
                if (Tree.Directory is not null)
                {
                    var headers = Parts.Header.Create(fp.Path, null);

                    if (headers is not null)
                    {
                        var new_header = new Parts.Header_directories(headers.Spatial, Tree.Directory.ID, null);

                        var dirs = Parts.DefaultIO.Load(new_header, null).FirstOrDefault();

                        if (dirs is not null)
                        {
                            h.Directory = dirs as Renrano.Data.Web.Directory;
                        }
                    }
                }

                // Pins are paired by position: the nth model pin writes its number and swap ID
                // into the nth footprint pin. The model's pin order must therefore match GetPins,
                // which is how Deserialize builds it.
                foreach (var item in fp.GetPins().Zip(Pins))
                {
                    item.Type1.SharedPinNo = item.Type2.PinNumber;
                    item.Type1.SharedPadSwapID = item.Type2.PinSwap;
                }

                // Attributes are rebuilt from the model before the later steps change the
                // geometry.
                ResetAttributesToFootprint(fp);

                fp.SetInnerAttributes(null);

                fp.VisibleSilk = this.VisibleSilk;

                // The footprint is mirrored about its centre when the side differs. For example, a
                // footprint loaded with Layer 1 whose Layer was edited to 255 is mirrored once
                // here.
                if (fp.Layer != this.Layer)
                {
                    fp.Mirror(fp.CenterPoint(), false, false);
                }

                // The rotation step is the difference between the edited angle and SharedAngle,
                // normalised, with its sign flipped for a mirrored footprint. For example, with
                // SharedAngle 90 and Angle 180, an unmirrored footprint rotates by
                // NormalizeAngle(90) and a mirrored one by NormalizeAngle(-90).
                if (fp.Angle != Angle)
                {
                    if (fp.SharedMirror == false)
                    {
                        fp.Rotate(fp.CenterPoint(), Renrano.Utility.Math.Instance.NormalizeAngle(Angle - fp.SharedAngle), false);
                    }

                    else
                    {
                        fp.Rotate(fp.CenterPoint(), Renrano.Utility.Math.Instance.NormalizeAngle(fp.SharedAngle - Angle), false);
                    }
                }

                // The coordinates are assigned after mirroring and rotation, so the edited values
                // are the final ones, whatever those calls did to the position.
                fp.PointX = PointX;
                fp.PointY = PointY;

                fp.FootPrintType = FootPrintType;

                // Shape assignments from Tree are written into the clone last. When fp is null,
                // the clone is returned without any of these changes.
                ret = _serialize_footprints_in_footprint(ret);
            }
            return ret;
        }

        /// <summary>
        /// The footprint's attribute list is cleared and then rebuilt from this model. A visibility
        /// of null is written as hidden.
        /// </summary>
        public void ResetAttributesToFootprint(Renrano.Data.PCB.FootPrint footprint)
        {
            var existAttributes = footprint.Attributes;

            existAttributes.Clear();

            // Five fixed attributes are written first with a null QID; Attribute_IsOutputBom and
            // Attribute_PCBLibrary are not written here. After Deserialize the fixed attributes
            // are also items of Attributes, so the loop below writes them again with their own
            // QID.
            footprint.SetSymbolHasAttribute(Attribute_Reference.Name, Attribute_Reference.Value, Attribute_Reference.Visible ?? false, null);
            footprint.SetSymbolHasAttribute(Attribute_IsMechanismElement.Name, Attribute_IsMechanismElement.Value, Attribute_IsMechanismElement.Visible ?? false, null);
            footprint.SetSymbolHasAttribute(Attribute_IsLocked.Name, Attribute_IsLocked.Value, Attribute_IsLocked.Visible ?? false, null);
            footprint.SetSymbolHasAttribute(Attribute_IsNoMount.Name, Attribute_IsNoMount.Value, Attribute_IsNoMount.Visible ?? false, null);
            footprint.SetSymbolHasAttribute(Attribute_IsUnAnnotateReference.Name, Attribute_IsUnAnnotateReference.Value, Attribute_IsUnAnnotateReference.Visible ?? false, null);

            foreach (var item in Attributes)
            {
                var val = item.Value;
                // If secret attributes are not shown globally and a secret attribute's displayed
                // Value is empty, the raw value is written instead. For example, a secret
                // attribute shown as "" with RowValue "X" is saved as "X".
                if (!PartsCcm2IO.VisibleSecretAttribute && item.IsSecretAttribute && item.Value.IsEmpty())
                    val = item.RowValue;
                footprint.SetSymbolHasAttribute(item.Name, val, item.Visible ?? false, item.QID);
                // The attribute just written is looked up again by name and QID to set its secret
                // flag, so SetSymbolHasAttribute must have created or updated it.
                footprint.GetSymbolHasAttribute(item.Name, item.QID).IsSecret = item.IsSecretAttribute;
            }
        }

        /// <summary>
        /// Builds a model from a loaded footprint. With a null io, or an io without a FootPrint,
        /// the new model is returned without any footprint data, and without a library setting or
        /// display provider from this method.
        /// </summary>
        public static EditFootPrintViewModel Deserialize(IOFootPrint io, DisplayAttributeSetting display_attribute_setting, PCBLibrarySetting library_setting)
        {
            var footprint = new EditFootPrintViewModel();

            footprint.Kill();

            if (io == null)
            {
                return footprint;
            }

            var fs = io;

            if (fs.FootPrint == null)
            {
                return footprint;
            }

            var fp = fs.FootPrint;

            // The library setting is stored before anything else, so the UseBottomFootprint setter
            // near the end sees it.
            footprint._pcbLibrarySetting = library_setting;

            using (footprint.changeStateCondition.CreateSection_Change(true))
            {
                // The provider is assigned before any attribute is added. Once the
                // CollectionChanged handler is attached, each addition to Attributes runs
                // _refresh_sorted_attributes, which calls this provider.
                footprint._display_attribute_provider = new DisplayAttributeProvider(new DisplayAttributeOption(display_attribute_setting, _get_force_hidden_attributes()));
                footprint.EnableDisplaySetting = display_attribute_setting?.EnableSorting ?? false;

                // Tree keeps the original io as Body, and Serialize clones it. LibraryName starts
                // as fp.Name and is replaced with the header's name when the lookup below
                // succeeds.
                footprint.Tree.Body = io;
                footprint.Tree.InstanceID = fp.InstanceID;
                footprint.Tree.ActivePath = fp.Path;
                footprint.Tree.LibraryPath = fp.LibraryPath;
                footprint.Tree.LibraryName = fp.Name;
                footprint.LibHeadPath = fp.LibraryPath;
                //以下　ライブラリが削除された場合のため下記処理をtryとする
                try
                {
                    // The library path is preferred over fp.Path when it is set. A null header is
                    // turned into an exception so it takes the same not-found handling.
                    var target_path = fp.Path;
                    if (!footprint.LibHeadPath.IsEmpty())
                    {
                        target_path = footprint.LibHeadPath;
                    }

                    var header = Parts.At(target_path, null);
                    if (header is null)
                    {
                        throw new InvalidObjectException();
                    }
                    // This name is what Serialize later writes into fp.Name when get_origin is
                    // false.
                    footprint.Tree.LibraryName = header.Name;
                    footprint.Tree.LibraryNameView = header.Name;
                }
                catch (RenranoException ex)
                {
                    // The tree is marked not found, coloured by the exception, and labelled with a
                    // not-found message built from fp.Name; LibraryName keeps fp.Name. Only
                    // RenranoException is caught here.
                    footprint.Tree.ForegroundColor = ex.ForegroundColor;
                    footprint.Tree.LibraryNameView = Renrano_.Message(LM.String.FootPrint_NotFound, fp.Name);
                    footprint.Tree.IsNotFound = true;
                }

                // An empty library path gives a property title ending with the tree's displayed
                // name; any other value gives the "New" caption.
                if (footprint.LibHeadPath.IsEmpty())
                {
                    footprint.Title = ("{0} {1}").F(Renrano_.Message(LM.String.FootPrintProperty), footprint.Tree.LibraryNameView);
                }
                else
                {
                    footprint.Title = ("{0}").F(Renrano_.Message(LM.String.New));
                }

                // Pins are added in GetPins order and marked editable, the order Serialize depends
                // on when it pairs pins by position.
                var pins = fp.GetPins();
                foreach (var x in pins)
                {
                    footprint.Pins.Add(new FootPrintHasPin() { PinNumber = x.SharedPinNo, PinSwap = x.SharedPadSwapID, IsEditable = true });
                }

                // For CCM2 footprints the component counts as UCR/CCM only when CCM is active on
                // it; for others the IsUcrOrCcm flag decides. This must be settled before the
                // attribute loop reads it.
                if (fp.IsCcm2)
                {
                    if (fp.SharedIsActiveCCM)
                        footprint.IsUcrOrCcmComponent = true;
                }
                else if (fp.IsUcrOrCcm)
                {
                    footprint.IsUcrOrCcmComponent = true;
                }
                // The CCM category is looked up only when CCM2 IO is in use and a library path
                // exists. If no latest object is found, CcmCategory stays at its lazily created
                // default.
                if (Parts.UseCcm2IO && !footprint.LibHeadPath.IsEmpty())
                {
                    var part_latest = Renrano.Soap.CCM.API.AtLatestObject(Parts.Header.Path2ID(footprint.LibHeadPath), false) as Renrano.Soap.CCM.Ccm2PartLatest;
                    if (part_latest is not null)
                    {
                        var category = Renrano.Soap.CCM.API.GetCategory((long)part_latest.CategoryID);
                        footprint.CcmCategory = new LibraryHasCcmCategory()
                        {
                            ID = category.ID,
                            Name = category.Name,
                            Reference = category.Reference,
                            BreadcrumbList = Renrano.Soap.CCM.API.GetCategoryViewName(category)
                        };
                    }
                }

                // Each missing predefined attribute is inserted at index 0, so the last insert
                // ends up first. If the footprint has none of the six, Attributes begins
                // Reference, ExportNet, OutputBom, ExportBom, IsUnAnnotateReference, IsLocked,
                // followed by the footprint's own attributes.
                if (fp.GetSymbolHasAttribute(DefinitionedAttribute.IsLocked) == null) footprint.Attributes.Insert(0, footprint.Attribute_IsLocked);
                if (fp.GetSymbolHasAttribute(DefinitionedAttribute.IsUnAnnotateReference) == null) footprint.Attributes.Insert(0, footprint.Attribute_IsUnAnnotateReference);
                if (fp.GetSymbolHasAttribute(DefinitionedAttribute.ExportBom) == null) footprint.Attributes.Insert(0, footprint.Attribute_IsNoMount);
                if (fp.GetSymbolHasAttribute(DefinitionedAttribute.OutputBom) == null) footprint.Attributes.Insert(0, footprint.Attribute_IsOutputBom);
                if (fp.GetSymbolHasAttribute(DefinitionedAttribute.ExportNet) == null) footprint.Attributes.Insert(0, footprint.Attribute_IsMechanismElement);
                if (fp.GetSymbolHasAttribute(DefinitionedAttribute.Reference) == null) footprint.Attributes.Insert(0, footprint.Attribute_Reference);

                // Each footprint attribute becomes a new FootPrintHasAttribute built from its
                // IViewAttribute view. A null QID becomes the empty string, which
                // GetAttributesFromQID treats as footprint level.
                foreach (var item in fp.Attributes)
                {
                    IViewAttribute viewdefattr = item;
                    var a = new FootPrintHasAttribute(item.Name)
                    {
                        Value = viewdefattr.DisplayValue,
                        RowValue = viewdefattr.RowValue,
                        Visible = viewdefattr.IsVisible,
                        QID = viewdefattr.QID ?? string.Empty,
                        IsSecretAttribute = viewdefattr.IsSecret
                    };

                    // Attributes are marked UCR/CCM and read-only only when both the attribute
                    // name and the component qualify. With CCM2 IO, the input type and any list
                    // choices come from the CCM attribute definition.
                    if (Parts.IsUcrOrCcmAttribute(item.Name))
                    {
                        if (footprint.IsUcrOrCcmComponent)
                        {
                            if (Parts.UseCcm2IO)
                            {
                                a.IsUcrOrCcmAttribute = true;
                                a.IsUcrOrCcmAttributeReadOnly = true;

                                var attrTypes = Renrano.Soap.CCM.API.GetExAttribute(item.Name);

                                if (attrTypes != null)
                                {
                                    a.InputType = DefinitionedAttribute.CcmAttributeTypeToControlType(attrTypes.Type.ToString()).ToString();

                                    if (attrTypes.Type == Renrano.Soap.CCM.Ccm2AttributeType.CustomAttributeType.List)
                                    {
                                        foreach (Renrano.Soap.CCM.Ccm2AttributeListValue ccmItem in attrTypes.GetListSource())
                                        {
                                            a.Items.Add(ccmItem.Value);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                a.IsUcrOrCcmAttribute = true;
                                a.IsUcrOrCcmAttributeReadOnly = true;
                            }
                        }
                    }

                    // The fixed fields below are pointed at this added object, so edits through
                    // them and through the grid change the same entry.
                    footprint.Attributes.Add(a);

                    // Reference keeps its input type; the five flag attributes are switched to
                    // checkbox input.
                    if (item.Name == DefinitionedAttribute.Reference.ToString()) footprint.Attribute_Reference = a;
                    if (item.Name == DefinitionedAttribute.ExportBom.ToString())
                    {
                        a.InputType = DefinitionedAttribute.ControlType.CheckBox.ToString();
                        footprint.Attribute_IsNoMount = a;
                    }
                    if (item.Name == DefinitionedAttribute.OutputBom.ToString())
                    {
                        a.InputType = DefinitionedAttribute.ControlType.CheckBox.ToString();
                        footprint.Attribute_IsOutputBom = a;
                    }
                    if (item.Name == DefinitionedAttribute.ExportNet.ToString())
                    {
                        a.InputType = DefinitionedAttribute.ControlType.CheckBox.ToString();
                        footprint.Attribute_IsMechanismElement = a;
                    }
                    if (item.Name == DefinitionedAttribute.IsLocked.ToString())
                    {
                        a.InputType = DefinitionedAttribute.ControlType.CheckBox.ToString();
                        footprint.Attribute_IsLocked = a;
                    }
                    if (item.Name == DefinitionedAttribute.IsUnAnnotateReference.ToString())
                    {
                        a.InputType = DefinitionedAttribute.ControlType.CheckBox.ToString();
                        footprint.Attribute_IsUnAnnotateReference = a;
                    }
                }

                #region シェイプの選択状態
                // The QID of the placed footprint's path identifies which shape in the groups is
                // marked as placed and selected.
                var qid = Exception_.PathToPath(fp.Path).ToQID();
                // Both groups are built while read-only SQLite sessions on the local and master
                // QDB are open; both sessions are disposed when the block ends.
                using (Parts.QdbLocalIO.CreateReadonlySQLite())
                using (Parts.QdbMasterIO.CreateReadonlySQLite())
                {
                    // The top group is built from TopFootprints and the bottom group from
                    // BottomFootprints with the tree's bottom-footprint provider. The bottom group
                    // is flagged unused when the footprint does not use bottom footprints.
                    var group_top = Library.CreateFootprintGroup(fp.TopFootprints, null, true, false, true, null);
                    var group_bottom = Library.CreateFootprintGroup(fp.BottomFootprints, null, true, false, false, footprint.Tree.UseBottomFootprintProvider);
                    group_bottom.UnUse = !(fp.UseBottomFootprint);

                    group_top.SetParent(footprint.Tree);
                    group_bottom.SetParent(footprint.Tree);

                    // The top group is always Tree.Items[0] and the bottom group Tree.Items[1];
                    // the shapes are their children, one level deeper.
                    footprint.Tree.Items.Add(group_top);
                    footprint.Tree.Items.Add(group_bottom);

                    // If the library setting disallows bottom footprints, this assignment is
                    // dropped (see the setter), so the next line sets the tree's flag directly.
                    footprint.UseBottomFootprint = fp.UseBottomFootprint;
                    footprint.Tree.UseBottomFootprint = fp.UseBottomFootprint;

                    // Layer 1 is the front and 255 the back; any other value is neither.
                    var isfront = fp.Layer == 1;
                    var isback = fp.Layer == 255;
                    // In the top group, the matching shape is marked when the footprint is on the
                    // front or bottom footprints are off. For example, Layer 255 with
                    // UseBottomFootprint false still marks the top shape.
                    foreach (var x in group_top.Items)
                    {
                        if (x is LibraryHasFootPrint i)
                        {
                            if ((Exception_.PathToQID(i.FootPrintPath) == qid) && (isfront == true || fp.UseBottomFootprint != true))
                            {
                                i.IsPlacedShape = true;
                                i.IsSelected = true;
                            }
                        }
                        else if (x is LibraryHasIPCFootPrint ipc)
                        {
                            if ((Exception_.PathToQID(ipc.FootPrintPath) == qid))
                            {
                                if (isfront == true || fp.UseBottomFootprint != true)
                                {
                                    ipc.IsPlacedShape = true;
                                    ipc.IsSelected = true;
                                }
                            }
                        }
                    }

                    // In the bottom group, the matching shape is marked only when the footprint is
                    // on the back and bottom footprints are on. At most one group therefore gets a
                    // marked shape, and a Layer that is neither 1 nor 255 with bottom footprints
                    // on marks none.
                    foreach (var x in group_bottom.Items)
                    {
                        if (x is LibraryHasFootPrint i)
                        {
                            if ((Exception_.PathToQID(i.FootPrintPath) == qid) && (isback == true && fp.UseBottomFootprint == true))
                            {
                                i.IsPlacedShape = true;
                                i.IsSelected = true;
                            }
                        }
                        else if (x is LibraryHasIPCFootPrint ipc)
                        {
                            if ((Exception_.PathToQID(ipc.FootPrintPath) == qid))
                            {
                                if (isback == true && fp.UseBottomFootprint == true)
                                {
                                    ipc.IsPlacedShape = true;
                                    ipc.IsSelected = true;
                                }
                            }
                        }
                    }
                }
                #endregion

                // This runs after a shape is selected, since the symbol list is derived from the
                // selected tree item.
                footprint._refresh_symbol_attributes();

                // The placement values are copied last and become the baseline that Serialize
                // compares against. Unit stores the display unit's string form.
                footprint.VisibleSilk = fp.VisibleSilk;
                footprint.Layer = fp.Layer;
                footprint.Angle = fp.Angle;
                footprint.PointX = fp.PointX;
                footprint.PointY = fp.PointY;
                footprint.Unit = fp.SharedDisplayUnit.ToString();
                footprint.FootPrintType = fp.FootPrintType;
            }
            return footprint;
        }

        /// <summary>
        /// アトリビュートを取得する
        /// </summary>
        public IEnumerable<FootPrintHasAttribute> GetAllAttributes()
        {
            // Yields lazily, so changing Attributes while the sequence is being enumerated raises
            // an InvalidOperationException from the collection's enumerator.
            foreach (var item in this.Attributes)
            {
                yield return item;
            }
        }

        /// <summary>
        /// 指定したQIDのアトリビュートを取得する
        /// </summary>
        /// <param name="q_id">空文字もしくはnullの場合はフットプリントのアトリビュートを、それ以外は指定されたQIDに紐づくアトリビュートを参照する</param>
        public FootPrintHasAttribute GetAttribute(string name, string q_id = null)
        {
            // Returns the first exact, case-sensitive name match among attributes with that QID.
            // With duplicate names, the earlier entry wins.
            foreach (var item in GetAttributesFromQID(q_id))
            {
                if (item.Name == name) return item;
            }
            return null;
        }

        public IEnumerable<FootPrintHasAttribute> GetAttributesFromQID(string q_id = null)
        {
            // A null QID is normalised to the empty string. An attribute whose own QID is null
            // therefore matches no query, not even the footprint-level one.
            q_id = q_id ?? string.Empty;
            foreach (var item in Attributes)
            {
                if (item.QID == q_id)
                {
                    yield return item;
                }
            }
        }

        /// <summary>
        /// 現在のオブジェクトのコピーを返します。
        /// </summary>
        public override Pair<MementoBase, string> CloneMemento()
        {
            // The copy and its hash come from CloneAndHash; when that yields null, no memento is
            // produced and null is returned.
            var tuple = this.CloneAndHash<EditFootPrintViewModel>();
            if (tuple != null)
            {
                return new Pair<MementoBase, string>(tuple.Type1, tuple.Type2);
            }
            return null;
        }

        public void UpdateLatestEnable()
        {
            // Public entry point for recomputing the latest and approved-latest controls from the
            // current tree selection.
            _update_latest_enable();
        }

        public IDisposable CreateSectionSelectedLatest()
        {
            // Returns a scope that makes CCM2 reads use either the latest or the approved latest,
            // according to SelectedLatest. The caller must dispose it to end the scope.
            if (SelectedLatest.IsLatest())
            {
                return PartsCcm2IO.CreateSectionUseLatest();
            }
            else
            {
                return PartsCcm2IO.CreateSectionUseApprovedLatest();
            }
        }

        /// <summary>
        /// Uses one of two strategies. If the attribute sets differ enough to need a reset, every
        /// attribute under qid is removed, the listed attributes are added, and the old visibility
        /// is restored. Otherwise only values are updated. For example, if the current list has
        /// Value1 visible and the new list has Value1 and Value2 hidden, the reset path leaves
        /// Value1 visible and Value2 hidden.
        /// </summary>
        public void AddMissingAttributesFromAttributeTexts(Renrano.Data.QID.QID qid, IEnumerable<AttributeInfo> attribute_info_list, IEnumerable<AttributeInfo> current_attibute_info_list)
        {
            var att = new AttributeInfoFunctions();

            var needInit = att.IsNeedResetAttributes(current_attibute_info_list, attribute_info_list);

            if (needInit)
            {
                // The removal must run before the additions, or the existence check in
                // _add_missing_attributes_from_attribute_texts would find the old entries and skip
                // them.
                _remove_attribute_to_qid((string)qid);

                _add_missing_attributes_from_attribute_texts(attribute_info_list);

                // The visibility restore runs after the additions so that recreated attributes get
                // their previous visibility back.
                _restore_attribute_visible(qid, current_attibute_info_list);

                return;
            }
            else if (new AttributeInfoFunctions().IsNeedEditAttributes(current_attibute_info_list, attribute_info_list))
            {
                _edit_attributes_from_attribute_texts(attribute_info_list);
            }
        }

        private void _remove_attribute_to_qid(string qid)
        {
            // The matches are copied to an array first, because removing from Attributes while
            // enumerating it would throw. Each Remove raises CollectionChanged, so the derived
            // lists are rebuilt once per removed item.
            var remove = Attributes.Where(attr => attr.QID == qid).ToArray();
            foreach (var x in remove)
            {
                Attributes.Remove(x);
            }
        }

        /// <summary>
        /// Only visibility is restored, and only for names that still exist under qid; names
        /// missing from the new list are skipped.
        /// </summary>
        private void _restore_attribute_visible(Renrano.Data.QID.QID qid, IEnumerable<AttributeInfo> store_attibutes)
        {
            foreach (var item in store_attibutes)
            {
                var name = item.Name;
                var visible = item.Visible;

                var match_attr = GetAttribute(name, (string)qid);

                if (match_attr is null) continue;

                match_attr.Visible = visible;
            }
        }

        /// <summary>
        /// An attribute is added only when no entry with the same name exists under its QID;
        /// existing entries keep their values. The QID is stored exactly as given, so a null QID
        /// produces an entry that GetAttributesFromQID never returns.
        /// </summary>
        private void _add_missing_attributes_from_attribute_texts(IEnumerable<AttributeInfo> attribute_info_list)
        {
            foreach (var x in attribute_info_list)
            {
                var n = x.Name;
                var v = x.Value;
                var vs = x.Visible;
                var q = x.QID;

                if (GetAttribute(n, q) != null) continue;

                Attributes.Add(new FootPrintHasAttribute()
                {
                    Name = n,
                    Value = v,
                    Visible = vs,
                    QID = q
                });
            }
        }

        /// <summary>
        /// Only Value is overwritten, for entries found by name and QID; visibility is left alone
        /// and unknown names are ignored.
        /// </summary>
        private void _edit_attributes_from_attribute_texts(IEnumerable<AttributeInfo> attribute_info_list)
        {
            foreach (var item in attribute_info_list)
            {
                var name = item.Name;
                var value = item.Value;
                var qid = item.QID;

                var match_attr = GetAttribute(name, qid);
                if (match_attr is null) continue;

                match_attr.Value = value;
            }
        }

        /// <summary>
        /// The view name is converted back with FromViewName. A null visibility becomes false and a
        /// null QID becomes empty, matching how Deserialize stores QIDs.
        /// </summary>
        public AttributeInfo CreateAttributeInfo(FootPrintHasAttribute attribute)
        {
            var name = DefinitionedAttribute.FromViewName(attribute.Name);
            var value = attribute.Value;
            var visible = attribute.Visible ?? false;
            var qid = attribute.QID;

            return new AttributeInfo(name, value, visible, qid ?? string.Empty);
        }

        /// <summary>
        /// 固定でシンボルアトリビュートとして使用されるアトリビュートが選択できないようにする
        /// </summary>
        private void _refresh_symbol_attributes()
        {
            // With no selection the method returns before clearing, so the previous list is kept.
            // The later early returns come after the clear and leave SymbolAttributes empty.
            var selectedItem = GetSelectedTreeItem();

            if (selectedItem is null) return;

            var target = SymbolAttributes;

            target.Clear();

            var footprintPath = string.Empty;
            switch (selectedItem)
            {
                case LibraryHasFootPrint item:
                    footprintPath = (string)Exception_.PathToQID(item.FootPrintPath);
                    break;
                case LibraryHasIPCFootPrint item:
                    footprintPath = (string)Exception_.PathToQID(item.FootPrintPath);
                    break;
                // For a group, the active LibraryHasFootPrint is used, or else the first one. IPC
                // shapes are not considered here, and a group without a LibraryHasFootPrint clears
                // the list and stops.
                case LibraryHasFootprintGroup item:
                    {
                        var fps = item.Items.OfType<LibraryHasFootPrint>();
                        var footprint = fps.FirstOrDefault(fp_item => fp_item.ActiveFootPrint) ?? fps.FirstOrDefault();

                        if (footprint is null) return;

                        footprintPath = (string)Exception_.PathToQID(footprint.FootPrintPath);
                    }
                    break;
                // For the root, the body header's ID is used as the QID string.
                case FootPrint item:
                    footprintPath = item.Body.Header.ID;
                    break;
                case LibraryHasShadow:
                    return;

                default:
                    return;
            }


            // Non-system attributes come first, because false sorts before true, and then follow
            // ordinal view-name order. For example, non-system "b" and "B" with system "A" give B,
            // b, A, since uppercase sorts before lowercase ordinally.
            var attributes = this.GetAttributesFromQID(footprintPath)
                .OfType<IDisplayableAttribute>()
                .Select(attribute => attribute as FootPrintHasAttribute)
                .OrderBy(attr => attr.IsSystemAttribute)
                .ThenBy(attr => attr.GetViewName(), System.StringComparer.Ordinal)
                .ToList();

            // An attribute's visibility can be toggled only if no footprint-level attribute has
            // the same name. For example, a footprint-level "Value" disables the visibility toggle
            // for the shape's "Value".
            var visible_attributes = this.GetAttributesFromQID()
                .Select(attribute => attribute.Name);

            foreach (var attribute in attributes)
            {
                attribute.VisibleIsEnable = !(visible_attributes.Contains(attribute.Name));
            }
            target.AddRange(attributes);
        }

        private void _refresh_sorted_attributes()
        {
            // The list is cleared and refilled in place; the provider decides which
            // footprint-level attributes appear and in what order.
            var target = SortedAttributes;

            target.Clear();

            // Relies on _display_attribute_provider being non-null. Deserialize, _on_deserialized
            // and EntityBaseInitialized each assign it before attributes change.
            var attributes = _display_attribute_provider.GetVisibleAttributes(this.GetAttributesFromQID().OfType<IDisplayableAttribute>().ToList(), IsUcrOrCcmComponent)
                                                .Select(attribute => attribute as FootPrintHasAttribute)
                                                .ToList();

            target.AddRange(attributes);
        }

        /// <summary>
        /// 最新および承認済み最新のdisable制御を更新する
        /// </summary>
        private void _update_latest_enable()
        {
            // Only direct children of Tree are examined. A LibraryHasFootPrint at that level
            // drives the controls; any other selection, or none, hides them.
            var item = Tree.Items.Where(x => x.IsSelected).FirstOrDefault();

            switch (item)
            {
                case LibraryHasFootPrint footprint:
                    {
                        // The checks run in order, and each one that fails hides the controls and
                        // returns, leaving ApprovedLatest_IsEnable and Latest_IsEnable at their
                        // previous values.
                        if (footprint.ActiveFootPrint)
                        {
                            Latest_Visible = false;
                            return;
                        }
                        if (IsUseCCM2 is false)
                        {
                            Latest_Visible = false;
                            return;
                        }
                        if (PartsCcm2IO.AllowUseUnApprovedObject() is false)
                        {
                            // When unapproved objects are not allowed, SelectedLatest is reset to
                            // the default built by the parameterless constructor before the
                            // controls are hidden.
                            using (_selectedLatestCondition.CreateSection_Change(false))
                                SelectedLatest = new Type.Ccm2SelectedLatest();

                            Latest_Visible = false;
                            return;
                        }

                        Latest_Visible = true;

                        var spatial = Parts.Header.Path2Spaitial(footprint.FootPrintPath);
                        var qid = Exception_.PathToQID(footprint.FootPrintPath);

                        // Reference-space paths always qualify. Local paths qualify only if the
                        // CCM2 store has that path, and any other space hides the controls.
                        switch (spatial)
                        {
                            case Parts.Header.Spatials.Reference:
                                break;

                            case Parts.Header.Spatials.local:
                                if (Parts.Ccm2IO.Exists(footprint.FootPrintPath) is false)
                                {
                                    Latest_Visible = false;
                                    return;
                                }
                                break;

                            default:
                                Latest_Visible = false;
                                return;
                        }

                        // When an approved latest exists, the global default decides the initial
                        // choice. Without one, the choice is forced to the string-table variant.
                        ApprovedLatest_IsEnable = PartsCcm2IO.ExistApprovedLatest((string)qid);
                        if (ApprovedLatest_IsEnable)
                        {
                            using (_selectedLatestCondition.CreateSection_Change(false))
                            {
                                if (PartsCcm2IO.SelectedApprovedLatestDefaultValue)
                                    SelectedLatest = new Type.Ccm2SelectedLatest();
                                else
                                    SelectedLatest = new Type.Ccm2SelectedLatest(StringTable.GetString(220274));
                            }
                        }
                        else
                        {
                            using (_selectedLatestCondition.CreateSection_Change(false))
                                SelectedLatest = new Type.Ccm2SelectedLatest(StringTable.GetString(220274));
                        }

                        // Latest stays selectable when there is no approved latest, or when a
                        // latest is being edited. For example, with an approved latest and nothing
                        // being edited, Latest_IsEnable is false.
                        Latest_IsEnable = !ApprovedLatest_IsEnable || PartsCcm2IO.ExistLatestBeingEdited((string)qid);
                        return;
                    }
                default:
                    {
                        Latest_Visible = false;
                    }
                    break;
            }
        }

        private IOFootPrint _serialize_footprints_in_footprint(IOFootPrint ret)
        {
            // The tree's shape assignments are written into ret.FootPrint, and the same
            // IOFootPrint that was passed in is returned.
            new FootprintAssignSerializer(ret.FootPrint, this.Tree).Serialize();

            return ret;
        }
    }
}
