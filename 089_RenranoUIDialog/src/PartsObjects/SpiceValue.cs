/*
 * Carries one SPICE value string together with a hint and visibility flags for the dialog. Each
 * setter wraps its store in before and after change notifications, which are named through
 * StringTable. SpiceValueEnable and SpiceValueHint are not serialized and notify on every
 * assignment. Value, Visible and IsEnabledVisible are serialized and notify only when their value
 * changes.
 */
using Renrano.Utility.Extension;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects {

    #region SPICE値

    /// <summary>
    /// SPICE値
    /// </summary>
    [DataContract(Name = "SpiceValue", Namespace = "http://schema.vendor.example/2011")]
    public class SpiceValue : VisualBase {

        //=============
        // メンバー変数
        //=============

        /// <summary>
        /// リソースの使用可否
        /// </summary>
        [IgnoreDataMember]
        private bool _spiceValueEnable;

        /// <summary>
        /// ヒント情報
        /// </summary>
        [IgnoreDataMember]
        private string _spiceValueHint;

        /// <summary>
        /// 値
        /// </summary>
        private string _value = default;

        /// <summary>
        /// 表示するか
        /// </summary>
        private bool _visible = false;

        /// <summary>
        /// 使用しているか
        /// </summary>
        private bool _isEnabledVisible = default;

        //=============
        // プロパティ値
        //=============

        /// <summary>
        /// リソースの使用可否
        /// </summary>
        public bool SpiceValueEnable {
            get => _spiceValueEnable;
            set {
                // There is no equality check, so assigning the current value raises both
                // notifications again.
                OnBeforePropertyChanged(StringTable.GetString(164881), this);
                _spiceValueEnable = value;
                OnAfterPropertyChanged(StringTable.GetString(164881), this);
            }
        }

        /// <summary>
        /// ヒント情報
        /// </summary>
        public string SpiceValueHint {
            get => _spiceValueHint;
            set {
                // The hint is not serialized, so a deserialized instance starts with no hint until
                // one is assigned, and every assignment notifies.
                OnBeforePropertyChanged(StringTable.GetString(164926), this);
                _spiceValueHint = value;
                OnAfterPropertyChanged(StringTable.GetString(164926), this);
            }
        }

        //===============
        // メンバー関数
        //===============

        /// <summary>
        /// 値を設定
        /// </summary>
        public void Set(string value) {
            // Passes straight to the Value setter, so the same change rule applies and the string
            // is not validated.
            Value = value;
        }

        /// <summary>
        /// 文字列化
        /// </summary>
        public override string ToString() {
            return Value.ToStringOrEmpty();
        }

        //================
        // コンストラクタ
        //================

        /// <summary>
        /// インスタンスを生成
        /// </summary>
        public SpiceValue() {
            // Repeats the field initializer. DataContractSerializer does not run constructors, so
            // a deserialized instance gets Visible only from the stored data.
            _visible = false;
        }

        //===============
        // プロパティ値
        //===============

        /// <summary>
        /// 値
        /// </summary>
        [DataMember]
        public virtual string Value {
            get => _value;
            set {
                // While the stored string is null, every assignment raises notifications,
                // including null. Otherwise an equal string is ignored.
                if (_value == null || !_value.Equals(value)) {
                    OnBeforePropertyChanged(StringTable.GetString(164913), this);
                    _value = value;
                    OnAfterPropertyChanged(StringTable.GetString(164913), this);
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
                // Notifies only when the flag actually flips.
                if (!_visible.Equals(value)) {
                    OnBeforePropertyChanged(StringTable.GetString(164939), this);
                    _visible = value;
                    OnAfterPropertyChanged(StringTable.GetString(164939), this);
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
                // Same rule as Visible: assigning the current value raises nothing.
                if (!_isEnabledVisible.Equals(value)) {
                    OnBeforePropertyChanged(StringTable.GetString(164931), this);
                    _isEnabledVisible = value;
                    OnAfterPropertyChanged(StringTable.GetString(164931), this);
                }
            }
        }
    }

    #endregion SPICE値
}
