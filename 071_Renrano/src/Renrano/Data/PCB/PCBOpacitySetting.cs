/*
 * Holds display settings for shadow and transparency: two on/off flags and three fractional rates,
 * serializable by XML, data-contract and protobuf serializers. The constructor sets the defaults.
 * Each setter returns early on an equal value; otherwise it stores the value between the base
 * class's before-change and after-change hooks, which receive the property name and this object.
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
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PCBOpacitySetting", Namespace="http://schemas.vendor.example/2011/pcb")]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class PCBOpacitySetting : SerializableObject {
        
        private bool shadowIsEnableField;
        
        private bool transparencyIsEnableField;
        
        private double shadowRateField;
        
        private double polygonOpacityField;
        
        private double nonPolygonOpacityField;

        /// <summary>
        /// Defaults are shadow on, transparency off and 0.7 for all three rates, so assigning 0.7
        /// to any rate on a new object raises no hooks.
        /// </summary>
        public PCBOpacitySetting() {
            this.shadowIsEnableField = true;
            this.transparencyIsEnableField = false;
            this.shadowRateField = 0.7D;
            this.polygonOpacityField = 0.7D;
            this.nonPolygonOpacityField = 0.7D;
        }

        [global::System.Runtime.Serialization.DataMember()]
        public bool ShadowIsEnable {
            get {
                return this.shadowIsEnableField;
            }
            set {
                // Equal flags return before any hook, so reassigning the current value is silent.
                if (this.shadowIsEnableField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("ShadowIsEnable", this);
                this.shadowIsEnableField = value;
                this.OnAfterPropertyChanged("ShadowIsEnable", this);
            }
        }

        [global::System.Runtime.Serialization.DataMember()]
        public bool TransparencyIsEnable {
            get {
                return this.transparencyIsEnableField;
            }
            set {
                // TransparencyIsEnable starts false, so setting it to true on a new object raises
                // both hooks once.
                if (this.transparencyIsEnableField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("TransparencyIsEnable", this);
                this.transparencyIsEnableField = value;
                this.OnAfterPropertyChanged("TransparencyIsEnable", this);
            }
        }
        
        [global::System.Runtime.Serialization.DataMember()]
        public double ShadowRate {
            get {
                return this.shadowRateField;
            }
            set {
                // Comparison uses double Equals, which treats NaN as equal to NaN and 0.0 as equal
                // to -0.0, so those reassignments raise no hooks; no range is enforced on the
                // rate.
                if (this.shadowRateField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("ShadowRate", this);
                this.shadowRateField = value;
                this.OnAfterPropertyChanged("ShadowRate", this);
            }
        }
        
        [global::System.Runtime.Serialization.DataMember()]
        public double PolygonOpacity {
            get {
                return this.polygonOpacityField;
            }
            set {
                // Any double is accepted here as well, including values outside 0 to 1 and
                // negatives.
                if (this.polygonOpacityField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("PolygonOpacity", this);
                this.polygonOpacityField = value;
                this.OnAfterPropertyChanged("PolygonOpacity", this);
            }
        }
        
        [global::System.Runtime.Serialization.DataMember()]
        public double NonPolygonOpacity {
            get {
                return this.nonPolygonOpacityField;
            }
            set {
                // Stored independently of PolygonOpacity; changing one never touches the other.
                if (this.nonPolygonOpacityField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("NonPolygonOpacity", this);
                this.nonPolygonOpacityField = value;
                this.OnAfterPropertyChanged("NonPolygonOpacity", this);
            }
        }
    }
}
