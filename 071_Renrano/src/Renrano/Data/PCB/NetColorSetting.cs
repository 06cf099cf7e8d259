/*
 * Holds one net's display entry: a net name, a visibility flag and an unsigned color value,
 * serializable by XML, data-contract and protobuf serializers. Setters skip equal values;
 * otherwise they wrap the store between the base class's before-change and after-change hooks,
 * passing the property name and this object. HasColor is a derived read-only view that none of the
 * serializers stores.
 */
namespace Renrano.Data.PCB {
    using Renrano.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [global::System.SerializableAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/PCBNetSetting.xsd")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/PCBNetSetting.xsd", IsNullable=true)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="NetColorSetting", Namespace="http://tempuri.org/PCBNetSetting.xsd")]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class NetColorSetting : EntityBase {
        
        private string netNameField;
        
        private bool isVisibleField;
        
        /// <summary>
        /// Zero stands for no color, and HasColor reports false for it, so a freshly constructed
        /// entry has no color.
        /// </summary>
        private uint colorField;

        public NetColorSetting() {
        }

        [global::System.Runtime.Serialization.DataMember()]
        public string NetName {
            get {
                return this.netNameField;
            }
            set {
                // When no name is stored the equality short-cut is skipped, so every assignment
                // raises both hooks, even null over null.
                if ((this.netNameField == null)) {
                }
                else {
                    if (this.netNameField.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("NetName", this);
                this.netNameField = value;
                this.OnAfterPropertyChanged("NetName", this);
            }
        }
        
        [global::System.Runtime.Serialization.DataMember()]
        public bool IsVisible {
            get {
                return this.isVisibleField;
            }
            set {
                if (this.isVisibleField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("IsVisible", this);
                this.isVisibleField = value;
                this.OnAfterPropertyChanged("IsVisible", this);
            }
        }
        
        [global::System.Runtime.Serialization.DataMember()]
        public uint Color {
            get {
                return this.colorField;
            }
            set {
                // An unchanged color, for example 0 assigned to a new entry, returns before any
                // hook runs.
                if (this.colorField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("Color", this);
                this.colorField = value;
                this.OnAfterPropertyChanged("Color", this);
            }
        }

        /// <summary>
        /// Marked ignored for protobuf, XML and data contracts, so it is recomputed from Color
        /// after loading rather than stored.
        /// </summary>
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public bool HasColor {
            get { return this.Color != 0; }
        }
    }
}
