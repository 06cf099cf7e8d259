/*
 * Keeps a list of model items and one selected item, and derives the serialized selection state
 * from that item: Value, SelectedKey, IsSelectedAscii, IsPartNumberKey, ModelFileName and
 * ModelSpiceOrder, along with the unserialized pin node array. This derivation runs in
 * OnAfterPropertyChanged when the notified name equals StringTable entry 165248 and a model is
 * selected. The key fields survive serialization, so a later SetModels call can use IsMatchKey to
 * find the matching item in a new list. Pin nodes exist only after a selection has been processed.
 */
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects {

    #region SPICEモデル

    /// <summary>
    /// SPICEモデル
    /// </summary>
    [DataContract(Name = "SpiceModel", Namespace = "http://schema.vendor.example/2011")]
    public class SpiceModel : VisualBase {

        //===============
        // メンバー変数
        //===============

        /// <summary>
        /// 選択モデル
        /// </summary>
        [IgnoreDataMember]
        private ModelItem _selectedModelValue = default;

        /// <summary>
        /// SPICEのピン順
        /// </summary>
        [IgnoreDataMember]
        private string[] _spicePinNodes = default;

        /// <summary>
        /// モデル一覧
        /// </summary>
        private ObservableCollection<ModelItem> _models = default;

        /// <summary>
        /// 値
        /// </summary>
        private string _value = default;

        /// <summary>
        /// キー
        /// </summary>
        private string _selectedKey = default;

        /// <summary>
        /// アスキーコードを選択しているか
        /// </summary>
        private bool _isSelectedAscii = default;

        /// <summary>
        /// 部品型番でキーを作成するか
        /// </summary>
        private bool _isPartNumberKey = default;

        /// <summary>
        /// 表示するか
        /// </summary>
        private bool _visible = false;

        /// <summary>
        /// 使用しているか
        /// </summary>
        private bool _isEnabledVisible = default;

        /// <summary>
        /// file name
        /// </summary>
        private string _modelFileName = default;

        /// <summary>
        /// SPICE順序を指定する
        /// </summary>
        private string _modelSpiceOrder = default;

        //===============
        // プロパティ値
        //===============

        /// <summary>
        /// 選択しているモデル
        /// </summary>
        public virtual ModelItem SelectedModelValue {
            get => _selectedModelValue;
            set {
                // Both notifications fire on every assignment, even when the same item is assigned
                // again.
                OnBeforePropertyChanged(StringTable.GetString(165237), this);
                _selectedModelValue = value;
                OnAfterPropertyChanged(StringTable.GetString(165237), this);
            }
        }

        /// <summary>
        /// 文字列化
        /// </summary>
        public override string ToString() {
            return Value.ToStringOrEmpty();
        }

        ///<summary>
        /// モデルリストの初期化
        ///</summary>
        public void ClrModels() {
            // Goes through the Models getter, so a null list is created first and then cleared.
            Models.Clear();
        }

        ///<summary>
        /// モデルリストの設定
        ///</summary>
        /// <param name="items">モデル一覧</param>
        /// <param name="initialize_model">デフォルトモデルか</param>
        public void SetModels(IEnumerable<ModelItem> items, bool initialize_model = false) {
            // The list is rebuilt in the given order. When several items match the stored key,
            // each match replaces the selection, so the last one wins.
            Models.Clear();
            foreach (var item in items) {
                Models.Add(item);
                if (IsMatchKey(item)) {
                    if (initialize_model) {
                        // The field is written directly, so no notifications run. Value,
                        // SelectedKey, the other derived fields and the pin nodes keep their
                        // current values, and _spicePinNodes stays null if no selection was
                        // processed earlier.
                        this._selectedModelValue = item;
                    }
                    else {
                        // Going through the property raises its before and after notifications.
                        SelectedModelValue = item;
                    }
                }
            }
        }

        /// <summary>
        /// SPICEのピン順番に変換
        /// </summary>
        public SpicePinOrder ToSpicePinOrder(int pin_count) {
            // _spicePinNodes stays null until a selected model has been processed, which gives a
            // zero minimum and no nodes.
            switch (_spicePinNodes) {
                case null:
                    return new SpicePinOrder {
                        MinPinNum = 0,
                        PinNodes = new string[0],
                    };
                default:
                    // Minimum and maximum both equal the node count; for example, three nodes give
                    // 3 and 3. PinNodes is the stored array itself, not a copy.
                    return new SpicePinOrder {
                        MaxPinNum = _spicePinNodes.Length,
                        MinPinNum = _spicePinNodes.Length,
                        PinNodes = _spicePinNodes,
                    };
            }
        }

        /// <summary>
        /// プロパティの変更イベント(後処理)
        /// </summary>
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender) {
            // Only the name from entry 165248 starts the rebuild. Every other name goes straight
            // to the base handler below.
            if (propertyName == StringTable.GetString(165248)) {
                if (SelectedModelValue is ModelItem model) {
                    // The order is turned into an array once, so both the joined string and the
                    // pin node list read the same entries.
                    var order = model.GetSpiceOrder().Select(o => o).ToArray();
                    if (model.IsAscii) {
                        // ASCII items store Item1 as Value and also as the key.
                        Value = model.Item1;
                        IsSelectedAscii = true;
                        IsPartNumberKey = true;
                        SelectedKey = ToAsciiModelKey(model);
                        ModelFileName = model.Item3;
                        // Empty slots are kept here; for example, the order "2","","1" joins to
                        // "2", separator, separator, "1".
                        ModelSpiceOrder = string.Join(StringTable.GetString(165295), order);
                    }
                    else {
                        // Binary items clear Value and first try Item2 as the part-number key.
                        Value = string.Empty;
                        IsSelectedAscii = false;
                        IsPartNumberKey = true;
                        SelectedKey = ToBinaryPartNumberKey(model);
                        // When Item2 is empty, IsPartNumberKey becomes false and the key becomes
                        // Item1 through Item8 joined together, so IsMatchKey takes the same route.
                        if (SelectedKey.IsEmpty()) {
                            IsPartNumberKey = false;
                            SelectedKey = ToBinaryAllKey(model);
                        }
                    }
                    // Unlike ModelSpiceOrder, empty entries are dropped here, so the order
                    // "2","","1" leaves the two nodes "2" and "1", which are then sorted with
                    // ReferenceComparer.Instance.
                    _spicePinNodes = order
                        .Where(pin_node => !pin_node.IsEmpty())
                        .OrderBy(pin_node => pin_node, ReferenceComparer.Instance)
                        .ToArray();
                    // Called only after the key fields and the pin nodes have been updated.
                    Breath();
                }
            }
            // The base handler runs for every name, after any derived fields have changed.
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        /// <summary>
        /// 条件に合致するか
        /// </summary>
        private bool IsMatchKey(ModelItem item) {
            // An empty key matches nothing, so SetModels selects no item until a key exists.
            if (SelectedKey.IsEmpty()) {
                return false;
            }
            // An item can match only if its ASCII flag equals the stored one.
            switch (item.IsAscii) {
                case var value when value == IsSelectedAscii:
                    if (IsSelectedAscii) {
                        return SelectedKey == ToAsciiModelKey(item);
                    }
                    else {
                        // The stored flag chooses the binary key, following the same rule
                        // OnAfterPropertyChanged used to build it.
                        return IsPartNumberKey ?
                            SelectedKey == ToBinaryPartNumberKey(item) :
                            SelectedKey == ToBinaryAllKey(item);
                    }
                default:
                    return false;
            }
        }

        private string ToAsciiModelKey(ModelItem item) {
            return item.Item1;
        }

        private string ToBinaryPartNumberKey(ModelItem item) {
            return item.Item2;
        }

        private string ToBinaryAllKey(ModelItem item) {
            // Joins all eight items with no separator. This key is used only when Item2 is empty.
            return item.Item1 + item.Item2 + item.Item3 + item.Item4 + item.Item5 + item.Item6 + item.Item7 + item.Item8;
        }

        //================
        // コンストラクタ
        //================

        /// <summary>
        /// インスタンスを生成
        /// </summary>
        public SpiceModel() {
            // Repeats the field initializer's false.
            _visible = false;
        }

        //===============
        // プロパティ値
        //===============

        /// <summary>
        /// 部品モデル一覧のプロパティ値
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<ModelItem> Models {
            get {
                // Created lazily on first access, which raises only an after-change notification
                // under entry 165293, with no before-change one.
                if (_models == null) {
                    _models = new ObservableCollection<ModelItem>();
                    OnAfterPropertyChanged(StringTable.GetString(165293), this);
                }
                return _models;
            }
            set {
                // ObservableCollection does not override Equals, so this compares references, and
                // assigning a different list with the same contents still raises notifications.
                if (_models == null || !_models.Equals(value)) {
                    OnBeforePropertyChanged(StringTable.GetString(165281), this);
                    _models = value;
                    OnAfterPropertyChanged(StringTable.GetString(165281), this);
                }
            }
        }

        /// <summary>
        /// 値
        /// </summary>
        [DataMember]
        public virtual string Value {
            get => _value;
            set {
                // While the stored string is null, any assignment raises notifications. Otherwise
                // only a string with different content does.
                if (_value == null || !_value.Equals(value)) {
                    OnBeforePropertyChanged(StringTable.GetString(165304), this);
                    _value = value;
                    OnAfterPropertyChanged(StringTable.GetString(165304), this);
                }
            }
        }

        /// <summary>
        /// キー
        /// </summary>
        /// <remarks>
        /// シリアライズキー
        /// </remarks>
        [DataMember]
        public virtual string SelectedKey {
            get => _selectedKey;
            set {
                if (_selectedKey == null || !_selectedKey.Equals(value)) {
                    OnBeforePropertyChanged(StringTable.GetString(165298), this);
                    _selectedKey = value;
                    OnAfterPropertyChanged(StringTable.GetString(165298), this);
                }
            }
        }

        /// <summary>
        /// アスキーコードを選択しているか
        /// </summary>
        /// <remarks>
        /// シリアライズキー
        /// </remarks>
        [DataMember]
        public virtual bool IsSelectedAscii {
            get => _isSelectedAscii;
            set {
                // Like the other flag setters below, this raises notifications only when the value
                // actually flips.
                if (!_isSelectedAscii.Equals(value)) {
                    OnBeforePropertyChanged(StringTable.GetString(165318), this);
                    _isSelectedAscii = value;
                    OnAfterPropertyChanged(StringTable.GetString(165318), this);
                }
            }
        }

        /// <summary>
        /// 部品型番でキーを作成するか
        /// </summary>
        /// <remarks>
        /// シリアライズキー
        /// </remarks>
        [DataMember]
        public virtual bool IsPartNumberKey {
            get => _isPartNumberKey;
            set {
                if (!_isPartNumberKey.Equals(value)) {
                    OnBeforePropertyChanged(StringTable.GetString(165334), this);
                    _isPartNumberKey = value;
                    OnAfterPropertyChanged(StringTable.GetString(165334), this);
                }
            }
        }

        /// <summary>
        /// 表示するか
        /// </summary>
        [DataMember]
        public virtual bool Visible {
            get => _visible;
            set {
                if (!_visible.Equals(value)) {
                    OnBeforePropertyChanged(StringTable.GetString(165350), this);
                    _visible = value;
                    OnAfterPropertyChanged(StringTable.GetString(165350), this);
                }
            }
        }

        /// <summary>
        /// 使用しているか
        /// </summary>
        [DataMember]
        public virtual bool IsEnabledVisible {
            get => _isEnabledVisible;
            set {
                if (!_isEnabledVisible.Equals(value)) {
                    OnBeforePropertyChanged(StringTable.GetString(165374), this);
                    _isEnabledVisible = value;
                    OnAfterPropertyChanged(StringTable.GetString(165374), this);
                }
            }
        }

        /// <summary>
        /// file name
        /// </summary>
        [DataMember]
        public virtual string ModelFileName {
            get => _modelFileName;
            set {
                // Follows the same null-then-content rule as Value. Both this and ModelSpiceOrder
                // are written only by the ASCII branch of the rebuild.
                if (_modelFileName == null || !_modelFileName.Equals(value)) {
                    OnBeforePropertyChanged(StringTable.GetString(164879), this);
                    _modelFileName = value;
                    OnAfterPropertyChanged(StringTable.GetString(164879), this);
                }
            }
        }

        /// <summary>
        /// SPICE順序を指定する
        /// </summary>
        [DataMember]
        public virtual string ModelSpiceOrder {
            get => _modelSpiceOrder;
            set {
                if (_modelSpiceOrder == null || !_modelSpiceOrder.Equals(value)) {
                    OnBeforePropertyChanged(StringTable.GetString(164865), this);
                    _modelSpiceOrder = value;
                    OnAfterPropertyChanged(StringTable.GetString(164865), this);
                }
            }
        }
    }

    #endregion SPICEモデル
}
