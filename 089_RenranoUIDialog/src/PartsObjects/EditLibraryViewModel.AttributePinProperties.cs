/*
 * Holds part of the state of the library edit dialog view model: fields kept out of serialization
 * for change state, latest-selection data and editability, a constructor that switches three flags
 * on, and a long run of properties for attribute and pin tab models, attribute items, top and
 * bottom height limits and grid column headers. Every object-valued property follows one pattern.
 * Its getter creates a default instance the first time it finds its backing field null, and raises
 * only the after-change notification. Its setter wraps a real assignment between
 * OnBeforePropertyChanged and OnAfterPropertyChanged, and skips both when the current non-null
 * value Equals the new one. SpatialIsEnabled applies the same before and after pair to a bool.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using Renrano.Data.Interface;
    using Renrano.Type;
    using Renrano.UI.Dialog;
    using Renrano.Utility.CSharp;
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// ライブラリ編集ダイアログViewModelクラス
    /// </summary>
    public partial class EditLibraryViewModel : MementoBase, ICcm2UpdatedAt
    {
        /// <summary>
        /// Internal, so other code in the same assembly reads and changes it directly;
        /// IgnoreDataMember and XmlIgnore keep it out of data contract and XML serialization. It is
        /// built from false and null, and none of the properties below read or write it.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        internal StateCondition<bool> ChangeStateCondition = new StateCondition<bool>(false, null);
        /// <summary>
        /// データベースから最後に読み込んだ時間
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        private Ccm2SelectedLatest selectedLatest = new Ccm2SelectedLatest("Request error.");
        /// <summary>
        /// Defaults to true and, like ChangeStateCondition and selectedLatest above, carries both
        /// ignore attributes, so neither serializer writes it out; none of the properties below
        /// consult it.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        private bool isEditable = true;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EditLibraryViewModel()
        {
            // isDirty is the field behind SpatialIsEnabled, so that property reads true right
            // after construction. These are direct field writes, so no before or after
            // notification fires here; isZeus and isAttributesEnabled are switched on the same way
            // and are not used by the properties below.
            this.isDirty = true;
            this.isZeus = true;
            this.isAttributesEnabled = true;
        }

        /// <summary>定数表タブ内の各カテゴリのサービス可否</summary>
        [DataMember]
        public virtual bool SpatialIsEnabled
        {
            // Returns isDirty as stored; a bool cannot be null, so unlike the object properties
            // there is no lazy default and a read never raises a notification.
            get
            {
                return this.isDirty;
            }
            set
            {
                // Equals on bool compares values: writing true while isDirty is already true does
                // nothing, while writing false reaches the notification pair, which then runs
                // once.
                if (!this.isDirty.Equals(value))
                {
                    // Order matters: OnBeforePropertyChanged runs while isDirty still holds the
                    // old value and OnAfterPropertyChanged runs after the new one is stored, so
                    // the first call can read the old value and the second the new one. The name
                    // passed is the literal "SpatialIsEnabled", which has to be changed too if the
                    // property is renamed.
                    this.OnBeforePropertyChanged("SpatialIsEnabled", this);
                    this.isDirty = value;
                    this.OnAfterPropertyChanged("SpatialIsEnabled", this);
                }
            }
        }

        /// <summary>
        /// 属性タブモデルクラス
        /// </summary>
        [DataMember]
        public virtual TabItemModel TabAttribute
        {
            // Every read returns a non-null TabItemModel: the field is filled on demand here
            // rather than in the constructor.
            get
            {
                // tmp is only used for the null test; the return reads the field again, which the
                // branch has filled by then.
                var tmp = this.tabAttributeItem;
                if (tmp == null)
                {
                    this.tabAttributeItem = new TabItemModel();
                    // Creating the default raises OnAfterPropertyChanged with no matching
                    // OnBeforePropertyChanged, so the first plain read of the property counts as a
                    // change; later reads return the same instance and raise nothing.
                    this.OnAfterPropertyChanged("TabAttribute", this);
                }
                return this.tabAttributeItem;
            }
            set
            {
                var tmp = this.tabAttributeItem;
                // While the field is null the value is stored without comparing, so any
                // assignment, even null over null, raises both notifications.
                if (tmp == null)
                {
                    this.OnBeforePropertyChanged("TabAttribute", this);
                    this.tabAttributeItem = value;
                    this.OnAfterPropertyChanged("TabAttribute", this);
                }
                else
                {
                    // With a value held, the held object's Equals decides, so whatever equality
                    // TabItemModel defines can make the assignment of a different but equal object
                    // a no-op. Assigning null calls Equals(null); if that returns false the field
                    // becomes null and the next read builds a fresh default.
                    if (!this.tabAttributeItem.Equals(value))
                    {
                        this.OnBeforePropertyChanged("TabAttribute", this);
                        this.tabAttributeItem = value;
                        this.OnAfterPropertyChanged("TabAttribute", this);
                    }
                }
            }
        }

        /// <summary>
        /// 属性部品情報Noモデルクラス
        /// </summary>
        [DataMember]
        public virtual LibraryHasAttribute Attribute_Reference
        {
            get
            {
                // Same on-demand pattern as TabAttribute, with LibraryHasAttribute as the type and
                // attributeReference as the field; each Attribute_ property below has its own
                // field and its own default instance, so they share an object only if a caller
                // assigns one to several.
                var tmp = this.attributeReference;
                if (tmp == null)
                {
                    this.attributeReference = new LibraryHasAttribute();
                    this.OnAfterPropertyChanged("Attribute_Reference", this);
                }
                return this.attributeReference;
            }
            set
            {
                var tmp = this.attributeReference;
                if (tmp == null)
                {
                    // Example on a new instance: assigning x raises before, stores x, then raises
                    // after; assigning x again takes the Equals branch below and, with Equals true
                    // for the same object, raises nothing.
                    this.OnBeforePropertyChanged("Attribute_Reference", this);
                    this.attributeReference = value;
                    this.OnAfterPropertyChanged("Attribute_Reference", this);
                }
                else
                {
                    if (!this.attributeReference.Equals(value))
                    {
                        this.OnBeforePropertyChanged("Attribute_Reference", this);
                        this.attributeReference = value;
                        this.OnAfterPropertyChanged("Attribute_Reference", this);
                    }
                }
            }
        }

        /// <summary>
        /// 属性ゲート番号非表示モデルクラス
        /// </summary>
        [DataMember]
        public virtual LibraryHasAttribute Attribute_IsHiddenGateNumber
        {
            get
            {
                // Backed by attributeGateNumberItem. Each property in this part passes its own
                // name as a string literal in five calls, one in the getter and four in the
                // setter, so a rename must update all five to keep the notifications naming the
                // property.
                var tmp = this.attributeGateNumberItem;
                if (tmp == null)
                {
                    this.attributeGateNumberItem = new LibraryHasAttribute();
                    this.OnAfterPropertyChanged("Attribute_IsHiddenGateNumber", this);
                }
                return this.attributeGateNumberItem;
            }
            set
            {
                var tmp = this.attributeGateNumberItem;
                if (tmp == null)
                {
                    this.OnBeforePropertyChanged("Attribute_IsHiddenGateNumber", this);
                    this.attributeGateNumberItem = value;
                    this.OnAfterPropertyChanged("Attribute_IsHiddenGateNumber", this);
                }
                else
                {
                    // The null branch above is what keeps this call from running on a null field;
                    // value itself may be null, since it is only passed as the argument.
                    if (!this.attributeGateNumberItem.Equals(value))
                    {
                        // Storing happens between the two calls here as in the null branch, so
                        // both branches produce the same before, store, after sequence.
                        this.OnBeforePropertyChanged("Attribute_IsHiddenGateNumber", this);
                        this.attributeGateNumberItem = value;
                        this.OnAfterPropertyChanged("Attribute_IsHiddenGateNumber", this);
                    }
                }
            }
        }

        /// <summary>
        /// 属性アノテート部品情報No対象外モデルクラス
        /// </summary>
        [DataMember]
        public virtual LibraryHasAttribute Attribute_IsUnAnnotateReference
        {
            get
            {
                // Backed by attributeIsUnAnnotateReference; any direct write to that field skips
                // both notifications, so changes meant to be seen should go through the property.
                var tmp = this.attributeIsUnAnnotateReference;
                if (tmp == null)
                {
                    this.attributeIsUnAnnotateReference = new LibraryHasAttribute();
                    this.OnAfterPropertyChanged("Attribute_IsUnAnnotateReference", this);
                }
                return this.attributeIsUnAnnotateReference;
            }
            set
            {
                var tmp = this.attributeIsUnAnnotateReference;
                if (tmp == null)
                {
                    this.OnBeforePropertyChanged("Attribute_IsUnAnnotateReference", this);
                    this.attributeIsUnAnnotateReference = value;
                    this.OnAfterPropertyChanged("Attribute_IsUnAnnotateReference", this);
                }
                else
                {
                    // As in every setter here, the before call happens only after the equality
                    // check, so an assignment found equal leaves no trace in either notification.
                    if (!this.attributeIsUnAnnotateReference.Equals(value))
                    {
                        this.OnBeforePropertyChanged("Attribute_IsUnAnnotateReference", this);
                        this.attributeIsUnAnnotateReference = value;
                        this.OnAfterPropertyChanged("Attribute_IsUnAnnotateReference", this);
                    }
                }
            }
        }

        /// <summary>
        /// 属性メカ部品モデルクラス
        /// </summary>
        [DataMember]
        public virtual LibraryHasAttribute Attribute_IsMechanismElement
        {
            get
            {
                // Backed by attributeIsMechanismElement; the first read on a fresh instance
                // creates a LibraryHasAttribute and raises one after notification named
                // Attribute_IsMechanismElement.
                var tmp = this.attributeIsMechanismElement;
                if (tmp == null)
                {
                    this.attributeIsMechanismElement = new LibraryHasAttribute();
                    this.OnAfterPropertyChanged("Attribute_IsMechanismElement", this);
                }
                return this.attributeIsMechanismElement;
            }
            set
            {
                var tmp = this.attributeIsMechanismElement;
                if (tmp == null)
                {
                    this.OnBeforePropertyChanged("Attribute_IsMechanismElement", this);
                    this.attributeIsMechanismElement = value;
                    this.OnAfterPropertyChanged("Attribute_IsMechanismElement", this);
                }
                else
                {
                    // The property is virtual, so a derived class that overrides it replaces both
                    // the lazy default and this notification logic.
                    if (!this.attributeIsMechanismElement.Equals(value))
                    {
                        this.OnBeforePropertyChanged("Attribute_IsMechanismElement", this);
                        this.attributeIsMechanismElement = value;
                        this.OnAfterPropertyChanged("Attribute_IsMechanismElement", this);
                    }
                }
            }
        }

        /// <summary>
        /// 属性実装しない部品モデルクラス
        /// </summary>
        [DataMember]
        public virtual LibraryHasAttribute Attribute_IsNoMount
        {
            get
            {
                // Backed by attributeIsNoMount; because the getter fills it on first read, code
                // that only wants to know whether a value was ever set cannot learn that through
                // the property, only through the field.
                var tmp = this.attributeIsNoMount;
                if (tmp == null)
                {
                    this.attributeIsNoMount = new LibraryHasAttribute();
                    this.OnAfterPropertyChanged("Attribute_IsNoMount", this);
                }
                return this.attributeIsNoMount;
            }
            set
            {
                var tmp = this.attributeIsNoMount;
                if (tmp == null)
                {
                    this.OnBeforePropertyChanged("Attribute_IsNoMount", this);
                    this.attributeIsNoMount = value;
                    this.OnAfterPropertyChanged("Attribute_IsNoMount", this);
                }
                else
                {
                    // Example: with held item a, assigning b where a.Equals(b) is false raises
                    // before, sets the field to b, then raises after; a later read returns b.
                    if (!this.attributeIsNoMount.Equals(value))
                    {
                        this.OnBeforePropertyChanged("Attribute_IsNoMount", this);
                        this.attributeIsNoMount = value;
                        this.OnAfterPropertyChanged("Attribute_IsNoMount", this);
                    }
                }
            }
        }

        /// <summary>
        /// 属性BOM対象外モデルクラス
        /// </summary>
        [DataMember]
        public virtual LibraryHasAttribute Attribute_IsOutputBom
        {
            get
            {
                // Backed by attributeIsOutputBom, which follows the same lazy default and
                // notification rules as the other Attribute_ properties.
                var tmp = this.attributeIsOutputBom;
                if (tmp == null)
                {
                    this.attributeIsOutputBom = new LibraryHasAttribute();
                    this.OnAfterPropertyChanged("Attribute_IsOutputBom", this);
                }
                return this.attributeIsOutputBom;
            }
            set
            {
                var tmp = this.attributeIsOutputBom;
                if (tmp == null)
                {
                    this.OnBeforePropertyChanged("Attribute_IsOutputBom", this);
                    this.attributeIsOutputBom = value;
                    this.OnAfterPropertyChanged("Attribute_IsOutputBom", this);
                }
                else
                {
                    // If LibraryHasAttribute compares by reference, any new instance counts as a
                    // change here even when its contents match the held one.
                    if (!this.attributeIsOutputBom.Equals(value))
                    {
                        this.OnBeforePropertyChanged("Attribute_IsOutputBom", this);
                        this.attributeIsOutputBom = value;
                        this.OnAfterPropertyChanged("Attribute_IsOutputBom", this);
                    }
                }
            }
        }

        /// <summary>
        /// 最大部品上面実装可能高さ
        /// </summary>
        [DataMember]
        public virtual ComponentHeight MaxHeightTop
        {
            get
            {
                // Backed by maxHeightTopModel; the default is whatever the parameterless
                // ComponentHeight constructor produces, created on first read.
                var tmp = this.maxHeightTopModel;
                if (tmp == null)
                {
                    this.maxHeightTopModel = new ComponentHeight();
                    this.OnAfterPropertyChanged("MaxHeightTop", this);
                }
                return this.maxHeightTopModel;
            }
            set
            {
                var tmp = this.maxHeightTopModel;
                if (tmp == null)
                {
                    this.OnBeforePropertyChanged("MaxHeightTop", this);
                    this.maxHeightTopModel = value;
                    this.OnAfterPropertyChanged("MaxHeightTop", this);
                }
                else
                {
                    // Equality here is the Equals of the held ComponentHeight, so replacing the
                    // top height with an equal one raises no notification.
                    if (!this.maxHeightTopModel.Equals(value))
                    {
                        this.OnBeforePropertyChanged("MaxHeightTop", this);
                        this.maxHeightTopModel = value;
                        this.OnAfterPropertyChanged("MaxHeightTop", this);
                    }
                }
            }
        }

        /// <summary>
        /// 最大部品下面実装可能高さ
        /// </summary>
        [DataMember]
        public virtual ComponentHeight MaxHeightBottom
        {
            get
            {
                // Backed by maxBottomHeightValue, a field separate from the one behind
                // MaxHeightTop, so the two limits get independent defaults and notify under their
                // own names.
                var tmp = this.maxBottomHeightValue;
                if (tmp == null)
                {
                    this.maxBottomHeightValue = new ComponentHeight();
                    this.OnAfterPropertyChanged("MaxHeightBottom", this);
                }
                return this.maxBottomHeightValue;
            }
            set
            {
                var tmp = this.maxBottomHeightValue;
                if (tmp == null)
                {
                    this.OnBeforePropertyChanged("MaxHeightBottom", this);
                    this.maxBottomHeightValue = value;
                    this.OnAfterPropertyChanged("MaxHeightBottom", this);
                }
                else
                {
                    // Same check as MaxHeightTop; a null assignment reaches Equals(null) and, if
                    // that returns false, the next read replaces the null with a new
                    // ComponentHeight.
                    if (!this.maxBottomHeightValue.Equals(value))
                    {
                        this.OnBeforePropertyChanged("MaxHeightBottom", this);
                        this.maxBottomHeightValue = value;
                        this.OnAfterPropertyChanged("MaxHeightBottom", this);
                    }
                }
            }
        }

        /// <summary>属性名見出し列</summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel AttrName
        {
            get
            {
                // Backed by attrNameColumn; the three Attr column headers each create their own
                // GridViewColumnHeaderModel on first read.
                var tmp = this.attrNameColumn;
                if (tmp == null)
                {
                    this.attrNameColumn = new GridViewColumnHeaderModel();
                    this.OnAfterPropertyChanged("AttrName", this);
                }
                return this.attrNameColumn;
            }
            set
            {
                var tmp = this.attrNameColumn;
                if (tmp == null)
                {
                    this.OnBeforePropertyChanged("AttrName", this);
                    this.attrNameColumn = value;
                    this.OnAfterPropertyChanged("AttrName", this);
                }
                else
                {
                    // Example: reading AttrName on a fresh instance fires one after notification;
                    // assigning that same instance back then compares it with itself and, with
                    // Equals true, changes nothing.
                    if (!this.attrNameColumn.Equals(value))
                    {
                        this.OnBeforePropertyChanged("AttrName", this);
                        this.attrNameColumn = value;
                        this.OnAfterPropertyChanged("AttrName", this);
                    }
                }
            }
        }

        /// <summary>属性値見出し列</summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel AttrValue
        {
            get
            {
                // Backed by attrValueColumn, filled on first read like AttrName.
                var tmp = this.attrValueColumn;
                if (tmp == null)
                {
                    this.attrValueColumn = new GridViewColumnHeaderModel();
                    this.OnAfterPropertyChanged("AttrValue", this);
                }
                return this.attrValueColumn;
            }
            set
            {
                var tmp = this.attrValueColumn;
                if (tmp == null)
                {
                    this.OnBeforePropertyChanged("AttrValue", this);
                    this.attrValueColumn = value;
                    this.OnAfterPropertyChanged("AttrValue", this);
                }
                else
                {
                    // Replacing a held header with null depends on
                    // GridViewColumnHeaderModel.Equals(null); if that is false, the field is
                    // cleared and the next read recreates a default.
                    if (!this.attrValueColumn.Equals(value))
                    {
                        this.OnBeforePropertyChanged("AttrValue", this);
                        this.attrValueColumn = value;
                        this.OnAfterPropertyChanged("AttrValue", this);
                    }
                }
            }
        }

        /// <summary>属性表示見出し列</summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel AttrVisible
        {
            get
            {
                // Backed by attrVisibleColumn; last of the three attribute grid headers, following
                // the same create-on-read rule.
                var tmp = this.attrVisibleColumn;
                if (tmp == null)
                {
                    this.attrVisibleColumn = new GridViewColumnHeaderModel();
                    this.OnAfterPropertyChanged("AttrVisible", this);
                }
                return this.attrVisibleColumn;
            }
            set
            {
                var tmp = this.attrVisibleColumn;
                if (tmp == null)
                {
                    this.OnBeforePropertyChanged("AttrVisible", this);
                    this.attrVisibleColumn = value;
                    this.OnAfterPropertyChanged("AttrVisible", this);
                }
                else
                {
                    if (!this.attrVisibleColumn.Equals(value))
                    {
                        this.OnBeforePropertyChanged("AttrVisible", this);
                        this.attrVisibleColumn = value;
                        this.OnAfterPropertyChanged("AttrVisible", this);
                    }
                }
            }
        }

        /// <summary>ピンタブモデルクラス</summary>
        [DataMember]
        public virtual TabItemModel TabPin
        {
            get
            {
                // Backed by pinTabItem; the pin tab gets its own TabItemModel, separate from the
                // one behind TabAttribute.
                var tmp = this.pinTabItem;
                if (tmp == null)
                {
                    this.pinTabItem = new TabItemModel();
                    this.OnAfterPropertyChanged("TabPin", this);
                }
                return this.pinTabItem;
            }
            set
            {
                var tmp = this.pinTabItem;
                if (tmp == null)
                {
                    this.OnBeforePropertyChanged("TabPin", this);
                    this.pinTabItem = value;
                    this.OnAfterPropertyChanged("TabPin", this);
                }
                else
                {
                    // Equality is the Equals of TabItemModel, the same rule TabAttribute uses, so
                    // both tab properties treat an equal model the same way.
                    if (!this.pinTabItem.Equals(value))
                    {
                        this.OnBeforePropertyChanged("TabPin", this);
                        this.pinTabItem = value;
                        this.OnAfterPropertyChanged("TabPin", this);
                    }
                }
            }
        }

        /// <summary>ピン番号見出し列モデルクラス</summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinNumber
        {
            get
            {
                // Backed by pinNumberHeader, the first of the pin grid header properties; each one
                // from here on owns a separate field and default.
                var tmp = this.pinNumberHeader;
                if (tmp == null)
                {
                    this.pinNumberHeader = new GridViewColumnHeaderModel();
                    this.OnAfterPropertyChanged("PinNumber", this);
                }
                return this.pinNumberHeader;
            }
            set
            {
                var tmp = this.pinNumberHeader;
                if (tmp == null)
                {
                    this.OnBeforePropertyChanged("PinNumber", this);
                    this.pinNumberHeader = value;
                    this.OnAfterPropertyChanged("PinNumber", this);
                }
                else
                {
                    if (!this.pinNumberHeader.Equals(value))
                    {
                        this.OnBeforePropertyChanged("PinNumber", this);
                        this.pinNumberHeader = value;
                        this.OnAfterPropertyChanged("PinNumber", this);
                    }
                }
            }
        }

        /// <summary>ピン名見出し列モデルクラス</summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinName
        {
            get
            {
                // Reads and writes the field pinElecColumn, not a field named after PinName; code
                // that touches that field directly bypasses the notifications of this property.
                var tmp = this.pinElecColumn;
                if (tmp == null)
                {
                    this.pinElecColumn = new GridViewColumnHeaderModel();
                    this.OnAfterPropertyChanged("PinName", this);
                }
                return this.pinElecColumn;
            }
            set
            {
                var tmp = this.pinElecColumn;
                if (tmp == null)
                {
                    this.OnBeforePropertyChanged("PinName", this);
                    this.pinElecColumn = value;
                    this.OnAfterPropertyChanged("PinName", this);
                }
                else
                {
                    // A value equal to the held header leaves pinElecColumn unchanged and raises
                    // nothing.
                    if (!this.pinElecColumn.Equals(value))
                    {
                        this.OnBeforePropertyChanged("PinName", this);
                        this.pinElecColumn = value;
                        this.OnAfterPropertyChanged("PinName", this);
                    }
                }
            }
        }

        /// <summary>ピン表示見出し列モデルクラス</summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinVisible
        {
            get
            {
                // Reads and writes pinConnectColumn, which is a different field from
                // pinConnectHeader behind PinConnect; the two properties never share storage.
                var tmp = this.pinConnectColumn;
                if (tmp == null)
                {
                    this.pinConnectColumn = new GridViewColumnHeaderModel();
                    this.OnAfterPropertyChanged("PinVisible", this);
                }
                return this.pinConnectColumn;
            }
            set
            {
                var tmp = this.pinConnectColumn;
                if (tmp == null)
                {
                    this.OnBeforePropertyChanged("PinVisible", this);
                    this.pinConnectColumn = value;
                    this.OnAfterPropertyChanged("PinVisible", this);
                }
                else
                {
                    if (!this.pinConnectColumn.Equals(value))
                    {
                        this.OnBeforePropertyChanged("PinVisible", this);
                        this.pinConnectColumn = value;
                        this.OnAfterPropertyChanged("PinVisible", this);
                    }
                }
            }
        }

        /// <summary>ピン電源/グラウンド見出し列モデルクラス</summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinElec
        {
            get
            {
                // Reads and writes pinAllowableVoltageColumn, while PinAllowableVoltage uses
                // errorIconColumn; the notification name here is PinElec.
                var tmp = this.pinAllowableVoltageColumn;
                if (tmp == null)
                {
                    this.pinAllowableVoltageColumn = new GridViewColumnHeaderModel();
                    this.OnAfterPropertyChanged("PinElec", this);
                }
                return this.pinAllowableVoltageColumn;
            }
            set
            {
                var tmp = this.pinAllowableVoltageColumn;
                if (tmp == null)
                {
                    this.OnBeforePropertyChanged("PinElec", this);
                    this.pinAllowableVoltageColumn = value;
                    this.OnAfterPropertyChanged("PinElec", this);
                }
                else
                {
                    if (!this.pinAllowableVoltageColumn.Equals(value))
                    {
                        this.OnBeforePropertyChanged("PinElec", this);
                        this.pinAllowableVoltageColumn = value;
                        this.OnAfterPropertyChanged("PinElec", this);
                    }
                }
            }
        }

        /// <summary>ピンゲートNo.見出し列モデルクラス</summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinGate
        {
            get
            {
                // Backed by pinGateHeader and created on first read like the other pin headers.
                var tmp = this.pinGateHeader;
                if (tmp == null)
                {
                    this.pinGateHeader = new GridViewColumnHeaderModel();
                    this.OnAfterPropertyChanged("PinGate", this);
                }
                return this.pinGateHeader;
            }
            set
            {
                var tmp = this.pinGateHeader;
                if (tmp == null)
                {
                    this.OnBeforePropertyChanged("PinGate", this);
                    this.pinGateHeader = value;
                    this.OnAfterPropertyChanged("PinGate", this);
                }
                else
                {
                    if (!this.pinGateHeader.Equals(value))
                    {
                        this.OnBeforePropertyChanged("PinGate", this);
                        this.pinGateHeader = value;
                        this.OnAfterPropertyChanged("PinGate", this);
                    }
                }
            }
        }

        /// <summary>ピン接続見出し列モデルクラス</summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinConnect
        {
            get
            {
                // Backed by pinConnectHeader; assigning a header here does not affect PinVisible,
                // whose field is pinConnectColumn.
                var tmp = this.pinConnectHeader;
                if (tmp == null)
                {
                    this.pinConnectHeader = new GridViewColumnHeaderModel();
                    this.OnAfterPropertyChanged("PinConnect", this);
                }
                return this.pinConnectHeader;
            }
            set
            {
                var tmp = this.pinConnectHeader;
                if (tmp == null)
                {
                    this.OnBeforePropertyChanged("PinConnect", this);
                    this.pinConnectHeader = value;
                    this.OnAfterPropertyChanged("PinConnect", this);
                }
                else
                {
                    if (!this.pinConnectHeader.Equals(value))
                    {
                        this.OnBeforePropertyChanged("PinConnect", this);
                        this.pinConnectHeader = value;
                        this.OnAfterPropertyChanged("PinConnect", this);
                    }
                }
            }
        }

        /// <summary>ピン許容電圧見出し列モデルクラス</summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinAllowableVoltage
        {
            get
            {
                // Reads and writes errorIconColumn and notifies under the name
                // PinAllowableVoltage; a change to pinAllowableVoltageColumn comes through PinElec
                // instead.
                var tmp = this.errorIconColumn;
                if (tmp == null)
                {
                    this.errorIconColumn = new GridViewColumnHeaderModel();
                    this.OnAfterPropertyChanged("PinAllowableVoltage", this);
                }
                return this.errorIconColumn;
            }
            set
            {
                var tmp = this.errorIconColumn;
                if (tmp == null)
                {
                    this.OnBeforePropertyChanged("PinAllowableVoltage", this);
                    this.errorIconColumn = value;
                    this.OnAfterPropertyChanged("PinAllowableVoltage", this);
                }
                else
                {
                    if (!this.errorIconColumn.Equals(value))
                    {
                        this.OnBeforePropertyChanged("PinAllowableVoltage", this);
                        this.errorIconColumn = value;
                        this.OnAfterPropertyChanged("PinAllowableVoltage", this);
                    }
                }
            }
        }

        /// <summary>ピンスパイス転送順序見出し列モデルクラス</summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinSpiceOrder
        {
            get
            {
                // Reads and writes pinAssignGateColumn and notifies as PinSpiceOrder.
                var tmp = this.pinAssignGateColumn;
                if (tmp == null)
                {
                    this.pinAssignGateColumn = new GridViewColumnHeaderModel();
                    this.OnAfterPropertyChanged("PinSpiceOrder", this);
                }
                return this.pinAssignGateColumn;
            }
            set
            {
                var tmp = this.pinAssignGateColumn;
                if (tmp == null)
                {
                    this.OnBeforePropertyChanged("PinSpiceOrder", this);
                    this.pinAssignGateColumn = value;
                    this.OnAfterPropertyChanged("PinSpiceOrder", this);
                }
                else
                {
                    if (!this.pinAssignGateColumn.Equals(value))
                    {
                        this.OnBeforePropertyChanged("PinSpiceOrder", this);
                        this.pinAssignGateColumn = value;
                        this.OnAfterPropertyChanged("PinSpiceOrder", this);
                    }
                }
            }
        }

        /// <summary>ピン備考見出し列モデルクラス</summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinRemarks
        {
            get
            {
                // Reads and writes pinAssignPinNumberColumn and notifies as PinRemarks; last of
                // the header properties, following the same create-on-read and
                // compare-before-notify rules.
                var tmp = this.pinAssignPinNumberColumn;
                if (tmp == null)
                {
                    this.pinAssignPinNumberColumn = new GridViewColumnHeaderModel();
                    this.OnAfterPropertyChanged("PinRemarks", this);
                }
                return this.pinAssignPinNumberColumn;
            }
            set
            {
                var tmp = this.pinAssignPinNumberColumn;
                if (tmp == null)
                {
                    this.OnBeforePropertyChanged("PinRemarks", this);
                    this.pinAssignPinNumberColumn = value;
                    this.OnAfterPropertyChanged("PinRemarks", this);
                }
                else
                {
                    // The Equals of the held header decides; a false result runs the full before,
                    // store, after sequence, and the next read returns the stored value, or a new
                    // default if null was stored.
                    if (!this.pinAssignPinNumberColumn.Equals(value))
                    {
                        this.OnBeforePropertyChanged("PinRemarks", this);
                        this.pinAssignPinNumberColumn = value;
                        this.OnAfterPropertyChanged("PinRemarks", this);
                    }
                }
            }
        }
    }
}
