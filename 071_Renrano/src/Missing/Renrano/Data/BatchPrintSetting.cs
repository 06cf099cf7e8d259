/*
 * Holds one named batch-print setting: its name and its list of print items, which serialize to
 * XML and by data contract. The setters raise before-change and after-change notifications around
 * each assignment through the base class. Clone returns a deep copy and never returns null.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Renrano.Data {

    /// <summary>
    /// 一括印刷の名前付きの設定: 印刷する項目(AbstractPrintSetting)の一覧。BatchPrintSettings.Setting の要素です。
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BatchPrintSetting", Namespace="http://schemas.vendor.example/2011")]
    public class BatchPrintSetting : SerializableObject {

        private string nameField;

        private ObservableCollection<AbstractPrintSetting> itemsField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                // Notification is skipped only when the stored name is non-null and equal to the
                // new value. While the name is null, every assignment fires both events, even
                // assigning null again.
                if (this.nameField == null || this.nameField.Equals(value) != true) {
                    this.OnBeforePropertyChanged("Name", this);
                    this.nameField = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Items")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ObservableCollection<AbstractPrintSetting> Items {
            get {
                // The list is created on first read, so a reader never sees null unless a setter
                // stored null. That first read raises only the after-change event, with
                // "itemsField" as the name.
                if (this.itemsField == null) {
                    this.itemsField = new ObservableCollection<AbstractPrintSetting>();
                    this.OnAfterPropertyChanged("itemsField", this);
                }
                return this.itemsField;
            }
            set {
                // Items has no equality check: every assignment, even of the same list, fires both
                // events.
                this.OnBeforePropertyChanged("Items", this);
                this.itemsField = value;
                this.OnAfterPropertyChanged("Items", this);
            }
        }

        /// <summary>
        /// 自身のディープコピーを生成する。
        /// </summary>
        public BatchPrintSetting Clone() {
            // Falls back to a new empty setting when the base Clone returns null.
            return Clone<BatchPrintSetting>() ?? new BatchPrintSetting();
        }
    }
}
