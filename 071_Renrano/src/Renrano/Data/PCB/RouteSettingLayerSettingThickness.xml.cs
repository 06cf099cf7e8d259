namespace Renrano.Data.PCB {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using ProtoBuf;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [DataContract(Namespace="http://schemas.pcbdesign.example/2011/pcb", Name="RouteSettingLayerSettingThickness")]
    [ProtoContract()]
    public class RouteSettingLayerSettingThickness : EntityBase {
        
        private long minField;
        
        private long defaultField;
        
        private long maxField;
        
        public RouteSettingLayerSettingThickness() {
            this.minField = ((long)(150000000));
            this.defaultField = ((long)(150000000));
            this.maxField = ((long)(2000000000));
        }

        [DataMember()]
        public long Min {
            get {
                return this.minField;
            }
            set {
                if ((this.minField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Min", this);
                    this.minField = value;
                    this.OnAfterPropertyChanged("Min", this);
                }
            }
        }
        
        [DataMember()]
        public long Default {
            get {
                return this.defaultField;
            }
            set {
                if ((this.defaultField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Default", this);
                    this.defaultField = value;
                    this.OnAfterPropertyChanged("Default", this);
                }
            }
        }
        
        [DataMember()]
        public long Max {
            get {
                return this.maxField;
            }
            set {
                if ((this.maxField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Max", this);
                    this.maxField = value;
                    this.OnAfterPropertyChanged("Max", this);
                }
            }
        }
    }
}
