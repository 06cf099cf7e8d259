/*
 * Holds a name together with two on/off flags, as a data object that XML, data-contract and
 * protobuf serializers can all read and write. Every setter follows one pattern. It returns early
 * when the new value equals the stored one; otherwise it calls the base class's before-change
 * hook, stores the value, then calls the after-change hook, passing the property name and this
 * object.
 */
namespace Renrano.Data.PCB
{
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/pcb")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ExportIPCFunctionalLayerSetting", Namespace="http://schemas.vendor.example/2011/pcb")]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class ExportIPCFunctionalLayerSetting : SerializableObject {
        
        /// <summary>
        /// The empty constructor sets nothing, so a new object starts disabled, unnamed and not
        /// enableable.
        /// </summary>
        private bool isEnableField;
        
        private string nameField;
        
        private bool canEnableField;

        public ExportIPCFunctionalLayerSetting() {
        }

        [global::System.Runtime.Serialization.DataMember()]
        public bool IsEnable {
            get {
                return this.isEnableField;
            }
            set {
                // Returning on an equal value keeps a repeated assignment, such as true on an
                // already enabled entry, from raising either hook.
                if (this.isEnableField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("IsEnable", this);
                this.isEnableField = value;
                this.OnAfterPropertyChanged("IsEnable", this);
            }
        }
        
        [global::System.Runtime.Serialization.DataMember()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                // With no stored name the equality check is skipped, so any assignment, even null
                // over null, raises both hooks. A null value over a stored name also raises them,
                // because string Equals with null is false.
                if ((this.nameField == null)) {
                }
                else {
                    if (this.nameField.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("Name", this);
                this.nameField = value;
                this.OnAfterPropertyChanged("Name", this);
            }
        }
        
        [global::System.Runtime.Serialization.DataMember()]
        public bool CanEnable {
            get {
                return this.canEnableField;
            }
            set {
                if (this.canEnableField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("CanEnable", this);
                this.canEnableField = value;
                this.OnAfterPropertyChanged("CanEnable", this);
            }
        }
    }
}
