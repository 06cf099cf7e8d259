/*
 * Defines a serializable entity holding a tag string, a value string and a visibility flag, with
 * mappings for XML, data-contract and protobuf serialization. Each property setter compares the
 * incoming value with the stored field and, only when it counts as a change, calls the base
 * class's before-change hook, stores the value and then calls the after-change hook. Observers of
 * the base class therefore see each accepted change wrapped by the same pair of notifications, in
 * that order.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [XmlType(Namespace = "http://schemas.vendor.example/2011")]
    [DataContract(Name = "AttributeSet", Namespace = "http://schemas.vendor.example/2011")]
    [ProtoContract()]
    public class AttributeSet : EntityBase {
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string tagField;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string valueField;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private bool visibleField;

        /// <summary>
        /// Adds no behaviour of its own and simply forwards to the base handler, so every property
        /// change here is handled by the base class.
        /// </summary>
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender) {
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        [DataMember]
        public virtual string Tag {
            get {
                return this.tagField;
            }
            set {
                // A stored null always counts as a change, even when the new value is also null,
                // because the null check short-circuits before Equals. Otherwise, setting "a" over
                // "a" is skipped and no hooks fire. This also keeps Equals from being called on a
                // null field.
                if ((this.tagField == null)
                            || (this.tagField.Equals(value) != true)) {
                    OnBeforePropertyChanged("Tag", this);
                    this.tagField = value;
                    OnAfterPropertyChanged("Tag", this);
                }
            }
        }

        [DataMember]
        public virtual string Value {
            get => this.valueField;
            set {
                // Uses the same change test as Tag: a null field always fires the hooks, and an
                // equal string never does.
                if ((this.valueField == null) || (this.valueField.Equals(value) != true)) {
                    OnBeforePropertyChanged("Value", this);
                    this.valueField = value;
                    OnAfterPropertyChanged("Value", this);
                }
            }
        }

        [DataMember]
        public virtual bool Visible {
            get => this.visibleField;
            set {
                // A bool field is never null, so only a real flip from false to true or back fires
                // the hooks.
                if ((this.visibleField.Equals(value) != true)) {
                    OnBeforePropertyChanged("Visible", this);
                    this.visibleField = value;
                    OnAfterPropertyChanged("Visible", this);
                }
            }
        }
    }
}
