using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using ProtoBuf;

namespace Renrano.Data.PCB {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/2011/pcb", IsNullable=true)]
    [DataContractAttribute(Name="Pcb3dBody", Namespace="http://schemas.example/2011/pcb")]
    [ProtoContract]
    public class Pcb3dBody : Entity {
        
        private string nameField;
        
        private string fileNameField;
        
        private double offsetXField;
        
        private double offsetYField;
        
        private double offsetZField;
        
        private double rotationXField;
        
        private double rotationYField;
        
        private double rotationZField;
        
        private double opacityField;
        
        public Pcb3dBody() {
            this.opacityField = 1D;
        }
        
        [DataMember]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                if ((this.nameField != null)) {
                    if ((this.nameField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Name", this);
                        this.nameField = value;
                        this.OnAfterPropertyChanged("Name", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Name", this);
                    this.nameField = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }
        
        [DataMember]
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                if ((this.fileNameField != null)) {
                    if ((this.fileNameField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("FileName", this);
                        this.fileNameField = value;
                        this.OnAfterPropertyChanged("FileName", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("FileName", this);
                    this.fileNameField = value;
                    this.OnAfterPropertyChanged("FileName", this);
                }
            }
        }
        
        [DataMember]
        public double OffsetX {
            get {
                return this.offsetXField;
            }
            set {
                if ((this.offsetXField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("OffsetX", this);
                    this.offsetXField = value;
                    this.OnAfterPropertyChanged("OffsetX", this);
                }
            }
        }
        
        [DataMember]
        public double OffsetY {
            get {
                return this.offsetYField;
            }
            set {
                if ((this.offsetYField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("OffsetY", this);
                    this.offsetYField = value;
                    this.OnAfterPropertyChanged("OffsetY", this);
                }
            }
        }
        
        [DataMember]
        public double OffsetZ {
            get {
                return this.offsetZField;
            }
            set {
                if ((this.offsetZField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("OffsetZ", this);
                    this.offsetZField = value;
                    this.OnAfterPropertyChanged("OffsetZ", this);
                }
            }
        }
        
        [DataMember]
        public double RotationX {
            get {
                return this.rotationXField;
            }
            set {
                if ((this.rotationXField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("RotationX", this);
                    this.rotationXField = value;
                    this.OnAfterPropertyChanged("RotationX", this);
                }
            }
        }
        
        [DataMember]
        public double RotationY {
            get {
                return this.rotationYField;
            }
            set {
                if ((this.rotationYField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("RotationY", this);
                    this.rotationYField = value;
                    this.OnAfterPropertyChanged("RotationY", this);
                }
            }
        }
        
        [DataMember]
        public double RotationZ {
            get {
                return this.rotationZField;
            }
            set {
                if ((this.rotationZField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("RotationZ", this);
                    this.rotationZField = value;
                    this.OnAfterPropertyChanged("RotationZ", this);
                }
            }
        }
        
        [DataMember]
        public double Opacity {
            get {
                return this.opacityField;
            }
            set {
                if ((this.opacityField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Opacity", this);
                    this.opacityField = value;
                    this.OnAfterPropertyChanged("Opacity", this);
                }
            }
        }
    }
}
