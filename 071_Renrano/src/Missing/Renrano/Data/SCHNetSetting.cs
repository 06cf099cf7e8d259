/*
 * Holds the schematic net settings: a grouping view flag and a list pairing a net name with the
 * defined name to prefer for it. AddPrioritizedNetName keeps at most one pair per net name when it
 * is the only writer. ToDictionary turns the list into a lookup in which a later pair wins. Both
 * go through the lazily created PrioritizedNetNames list.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Collection;

namespace Renrano.Data {

    /// <summary>
    /// 回路図のネットの設定(プロジェクト環境): ネットごとに優先して使う定義名(ラベル・ポート・電源の名前)。
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cadvendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SCHNetSetting", Namespace="http://schemas.cadvendor.example/2011")]
    public class SCHNetSetting : Entity {

        private bool isGroupingViewFormatListingField;

        private RaiseEventList<SCHNetSettingPrioritizedNetNames> prioritizedNetNamesField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsGroupingViewFormatListing {
            get {
                return this.isGroupingViewFormatListingField;
            }
            set {
                if (this.isGroupingViewFormatListingField.Equals(value) != true) {
                    this.OnBeforePropertyChanged("IsGroupingViewFormatListing", this);
                    this.isGroupingViewFormatListingField = value;
                    this.OnAfterPropertyChanged("IsGroupingViewFormatListing", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PrioritizedNetNames")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RaiseEventList<SCHNetSettingPrioritizedNetNames> PrioritizedNetNames {
            get {
                if (this.prioritizedNetNamesField == null) {
                    this.prioritizedNetNamesField = new RaiseEventList<SCHNetSettingPrioritizedNetNames>();
                    this.OnAfterPropertyChanged("prioritizedNetNamesField", this);
                }
                return this.prioritizedNetNamesField;
            }
            set {
                // Unlike the flag setter there is no equality check, so assigning even the same
                // list raises both notifications.
                this.OnBeforePropertyChanged("PrioritizedNetNames", this);
                this.prioritizedNetNamesField = value;
                this.OnAfterPropertyChanged("PrioritizedNetNames", this);
            }
        }

        /// <summary>
        /// ネット名に優先する定義名を決めます(同じネット名の古い指定は置き換えます)。
        /// </summary>
        public void AddPrioritizedNetName(string net_name, string defined_net_name) {
            // ToArray takes a snapshot first, because removing from the list while enumerating it
            // would fail. Every pair with the same net name is removed, and the new pair is
            // appended at the end.
            foreach (var old in this.PrioritizedNetNames.Where(a => a.NetName == net_name).ToArray()) {
                this.PrioritizedNetNames.Remove(old);
            }
            this.PrioritizedNetNames.Add(new SCHNetSettingPrioritizedNetNames { NetName = net_name, DefinedNetName = defined_net_name });
        }

        /// <summary>
        /// ネット名から優先する定義名への表(ネット名の重複は後の指定が勝ちます)。
        /// </summary>
        public Dictionary<string, string> ToDictionary() {
            var result = new Dictionary<string, string>();
            // Pairs with a null NetName are skipped, since a Dictionary key cannot be null. For
            // example, (VCC, P1) followed by (VCC, P2) gives VCC -> P2, because the indexer
            // overwrites.
            foreach (var item in this.PrioritizedNetNames.Where(a => a.NetName != null)) {
                result[item.NetName] = item.DefinedNetName;
            }
            return result;
        }
    }
}
