namespace Renrano.Data.PCB {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using ProtoBuf;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [DataContract(Namespace="http://schemas.pcbdesign.example/2011/pcb", Name="RouteSettingLayerSettingSmoothing")]
    [ProtoContract()]
    public class RouteSettingLayerSettingSmoothing : EntityBase {
        
        private bool enableSmoothingField;
        
        private double lengthRateField;
        
        private double diameterRateField;
        
        private string shapeTypeField;
        
        public RouteSettingLayerSettingSmoothing() {
            this.enableSmoothingField = true;
            this.lengthRateField = 0.6D;
            this.diameterRateField = 1D;
            this.shapeTypeField = "Line";
        }

        [DataMember()]
        public bool EnableSmoothing {
            get {
                return this.enableSmoothingField;
            }
            set {
                if ((this.enableSmoothingField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("EnableSmoothing", this);
                    this.enableSmoothingField = value;
                    this.OnAfterPropertyChanged("EnableSmoothing", this);
                }
            }
        }
        
        [DataMember()]
        public double LengthRate {
            get {
                return this.lengthRateField;
            }
            set {
                if ((this.lengthRateField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("LengthRate", this);
                    this.lengthRateField = value;
                    this.OnAfterPropertyChanged("LengthRate", this);
                }
            }
        }
        
        [DataMember()]
        public double DiameterRate {
            get {
                return this.diameterRateField;
            }
            set {
                if ((this.diameterRateField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("DiameterRate", this);
                    this.diameterRateField = value;
                    this.OnAfterPropertyChanged("DiameterRate", this);
                }
            }
        }
        
        [DataMember()]
        public string ShapeType {
            get {
                return this.shapeTypeField;
            }
            set {
                if (((this.shapeTypeField != null) 
                            && this.shapeTypeField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("ShapeType", this);
                this.shapeTypeField = value;
                this.OnAfterPropertyChanged("ShapeType", this);
            }
        }
    }
}
