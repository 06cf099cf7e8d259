/*
 * Holds one SPICE device identifier string and works out every other result from it by calling
 * SpiceDeviceType.GetDeviceType(Value) again on each call, so nothing derived is stored. When a
 * value does not resolve, the conversions fall back to an empty string, an empty sequence, an
 * empty pin order or the subcircuit bit type. Equality and hashing use only the raw Value string,
 * which is the one member this class marks for serialization.
 */
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects {

    #region SPICEデバイス識別子

    /// <summary>
    /// SPICEデバイス識別子
    /// </summary>
    [DataContract(Name = "SpiceDeviceIdentify", Namespace = "http://schema.vendor.example/2011")]
    public class SpiceDeviceIdentify : VisualBase {

        //==============
        // メンバー変数
        //==============

        /// <summary>
        /// 値
        /// </summary>
        private string _value = default;

        //==============
        // メンバー関数
        //==============

        /// <summary>
        /// 値を設定
        /// </summary>
        public void Set(string value) {
            // Only strings that GetDeviceType resolves are accepted. Anything else is ignored and
            // the previous Value is kept. Assigning Value directly skips this check.
            if (SpiceDeviceType.GetDeviceType(value) != null) {
                Value = value;
            }
        }

        /// <summary>
        /// 文字列化
        /// </summary>
        public override string ToString() {
            // An unresolved or null Value gives an empty string, not null.
            return SpiceDeviceType.GetDeviceType(Value)?.ToString() ?? string.Empty;
        }

        /// <summary>
        /// ハッシュ値の作成
        /// </summary>
        public override int GetHashCode() {
            // A null Value hashes to 0. The hash comes from the same string that Equals compares,
            // so equal identifiers always hash alike.
            return Value?.GetHashCode() ?? 0;
        }

        /// <summary>
        /// オブジェクトが等しいか
        /// </summary>
        public override bool Equals(object obj) {
            if (obj is SpiceDeviceIdentify o) {
                return Value == o.Value;
            }
            else {
                return false;
            }
        }
        
        ///<summary>
        /// デバイスファイル名の一覧を作成
        ///</summary>
        public IEnumerable<string> ToModelFileNames() {
            // This is an iterator, so the lookup runs only when the result is enumerated. For
            // example, "a.lib,b.lib" yields "a.lib" and then "b.lib".
            var value = SpiceDeviceType.GetDeviceType(Value)?.ToModelFileName() ?? string.Empty;
            if (value.IsEmpty()) {
                yield break;
            }
            foreach (var model_file_name in value.Split(',')) {
                yield return model_file_name;
            }
        }

        /// <summary>
        /// デフォルトのデバイスモデル名に変換
        /// </summary>
        public string ToDefaultModelName() {
            return SpiceDeviceType.GetDeviceType(Value)?.ToDefaultModelName() ?? string.Empty;
        }

        /// <summary>
        /// SPICEのピン順番に変換
        /// </summary>
        public SpicePinOrder ToSpicePinOrder(int pin_count) {
            var value = SpiceDeviceType.GetDeviceType(Value)?.ToSpicePinOrder(pin_count);
            // Resolved pin nodes are copied into a new array sorted with
            // ReferenceComparer.Instance. An unresolved Value gives a zero minimum and no nodes.
            return (value != null) ?
                new SpicePinOrder {
                    PinNodes = value.Value.PinNodes.OrderBy(pin_node => pin_node, ReferenceComparer.Instance).ToArray(),
                    MaxPinNum = value.Value.MaxPinNum,
                    MinPinNum = value.Value.MinPinNum,
                } :
                new SpicePinOrder {
                    MinPinNum = 0,
                    PinNodes = new string[0],
                };
        }

        /// <summary>
        /// SPICEデバイスタイプに変換
        /// </summary>
        public SpiceDeviceType.BitType ToSpiceDeviceType() {
            // Anything not resolvable maps to BitType.X_SubCircuit.
            return SpiceDeviceType.GetDeviceType(Value)?.ToBitType() ?? SpiceDeviceType.BitType.X_SubCircuit;
        }

        /// <summary>
        /// 並び順の取得
        /// </summary>
        public static List<SpiceDeviceIdentify> GetSortOrder() {
            // Each entry becomes a new instance through the Value setter, so Set's check is not
            // applied here.
            return SpiceDeviceType.GetSortOrder()
                .Select(o => new SpiceDeviceIdentify { Value = o })
                .ToList();
        }

        //===============
        // プロパティ値
        //===============
        [DataMember]
        public virtual string Value {
            get => _value;
            set {
                // While the stored string is null, every assignment raises both notifications,
                // including an assignment of null. Otherwise an equal string raises nothing.
                if (_value == null || !_value.Equals(value)) {
                    OnBeforePropertyChanged(StringTable.GetString(165243), this);
                    _value = value;
                    OnAfterPropertyChanged(StringTable.GetString(165243), this);
                }
            }
        }
    }

    #endregion SPICEデバイス識別子
}
