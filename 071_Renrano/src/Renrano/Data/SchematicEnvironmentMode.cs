namespace Renrano.Data {
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.designsuite.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.designsuite.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="CheckableObjectModeSetting", Namespace="http://schemas.designsuite.example/2011")]
    public class CheckableObjectModeSetting : AbstractModeSetting {
        
        private bool isCheckedField;
        
        private uint outsideColorField;
        
        private long paddingField;
        
        private long insideThicknessField;
        
        private long outsideThicknessField;
        
        private long checkableObjectSizeField;
        
        private uint insideColorField;

        public CheckableObjectModeSetting() {
            this.isCheckedField = true;
            this.outsideColorField = ((uint)(4278190080));
            this.paddingField = ((long)(0));
            this.insideThicknessField = ((long)(254000000));
            this.outsideThicknessField = ((long)(254000000));
            this.checkableObjectSizeField = ((long)(2540000000));
            this.insideColorField = ((uint)(4278190080));
        }
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override bool SharedIsChecked {
            get {
                return this.IsChecked;
            }
            set {
                this.IsChecked = value;
            }
        }
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override long SharedCheckableObjectSize {
            get {
                return this.CheckableObjectSize;
            }
            set {
                this.CheckableObjectSize = value;
            }
        }
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override uint SharedOutsideColor {
            get {
                return this.OutsideColor;
            }
            set {
                this.OutsideColor = value;
            }
        }
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override long SharedPadding {
            get {
                return this.Padding;
            }
            set {
                this.Padding = value;
            }
        }
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override long SharedInsideThickness {
            get {
                return this.InsideThickness;
            }
            set {
                this.InsideThickness = value;
            }
        }
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override long SharedOutsideThickness {
            get {
                return this.OutsideThickness;
            }
            set {
                this.OutsideThickness = value;
            }
        }
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override uint SharedInsideColor {
            get {
                return this.InsideColor;
            }
            set {
                this.InsideColor = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool IsChecked {
            get {
                return this.isCheckedField;
            }
            set {
                if ((this.isCheckedField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsChecked", this);
                    this.isCheckedField = value;
                    this.OnAfterPropertyChanged("IsChecked", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uint OutsideColor {
            get {
                return this.outsideColorField;
            }
            set {
                if ((this.outsideColorField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("OutsideColor", this);
                    this.outsideColorField = value;
                    this.OnAfterPropertyChanged("OutsideColor", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long Padding {
            get {
                return this.paddingField;
            }
            set {
                if ((this.paddingField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Padding", this);
                    this.paddingField = value;
                    this.OnAfterPropertyChanged("Padding", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long InsideThickness {
            get {
                return this.insideThicknessField;
            }
            set {
                if ((this.insideThicknessField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("InsideThickness", this);
                    this.insideThicknessField = value;
                    this.OnAfterPropertyChanged("InsideThickness", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long OutsideThickness {
            get {
                return this.outsideThicknessField;
            }
            set {
                if ((this.outsideThicknessField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("OutsideThickness", this);
                    this.outsideThicknessField = value;
                    this.OnAfterPropertyChanged("OutsideThickness", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public uint InsideColor {
            get {
                return this.insideColorField;
            }
            set {
                if ((this.insideColorField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("InsideColor", this);
                    this.insideColorField = value;
                    this.OnAfterPropertyChanged("InsideColor", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public long CheckableObjectSize {
            get {
                return this.checkableObjectSizeField;
            }
            set {
                if ((this.checkableObjectSizeField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("CheckableObjectSize", this);
                    this.checkableObjectSizeField = value;
                    this.OnAfterPropertyChanged("CheckableObjectSize", this);
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.designsuite.example/2011")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SchematicEnvironmentModeCheckBoxMode", Namespace="http://schemas.designsuite.example/2011")]
    public class SchematicEnvironmentModeCheckBoxMode : CheckableObjectModeSetting {
        
        private string checkBoxStyleField;

        public SchematicEnvironmentModeCheckBoxMode() {
            this.checkBoxStyleField = "Checkmark";
        }
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override string SharedCheckBoxStyle {
            get {
                return this.CheckBoxStyle;
            }
            set {
                this.CheckBoxStyle = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string CheckBoxStyle {
            get {
                return this.checkBoxStyleField;
            }
            set {
                if ((((this.checkBoxStyleField != null) 
                            && (this.checkBoxStyleField.Equals(value) != true)) 
                            || (this.checkBoxStyleField == null))) {
                    this.OnBeforePropertyChanged("CheckBoxStyle", this);
                    this.checkBoxStyleField = value;
                    this.OnAfterPropertyChanged("CheckBoxStyle", this);
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.designsuite.example/2011")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SchematicEnvironmentModeRadioButtonMode", Namespace="http://schemas.designsuite.example/2011")]
    public class SchematicEnvironmentModeRadioButtonMode : CheckableObjectModeSetting {
        
        private string radioButtonStyleField;

        public SchematicEnvironmentModeRadioButtonMode() {
            this.radioButtonStyleField = "Ring";
        }
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override string SharedRadioButtonStyle {
            get {
                return this.RadioButtonStyle;
            }
            set {
                this.RadioButtonStyle = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string RadioButtonStyle {
            get {
                return this.radioButtonStyleField;
            }
            set {
                if ((((this.radioButtonStyleField != null) 
                            && (this.radioButtonStyleField.Equals(value) != true)) 
                            || (this.radioButtonStyleField == null))) {
                    this.OnBeforePropertyChanged("RadioButtonStyle", this);
                    this.radioButtonStyleField = value;
                    this.OnAfterPropertyChanged("RadioButtonStyle", this);
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.designsuite.example/2011")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SchematicEnvironmentModePCBImageMode", Namespace="http://schemas.designsuite.example/2011")]
    public class SchematicEnvironmentModePCBImageMode : AbstractModeSetting {
        
        private int pcbViewDirectionTypeField;
        
        private Scale scaleField;
        
        private long widthField;
        
        private long depthField;
        
        private long heightField;

        public SchematicEnvironmentModePCBImageMode() {
            this.pcbViewDirectionTypeField = 0;
            this.scaleField = new Scale();
            this.widthField = ((long)(10000000000));
            this.depthField = ((long)(10000000000));
            this.heightField = ((long)(10000000000));
        }
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override int SharedPcbViewDirectionType {
            get {
                return this.PcbViewDirectionType;
            }
            set {
                this.PcbViewDirectionType = value;
            }
        }
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override Scale SharedScale {
            get {
                return this.Scale;
            }
            set {
                this.Scale = value;
            }
        }
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override long SharedWidth {
            get {
                return this.Width;
            }
            set {
                this.Width = value;
            }
        }
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override long SharedDepth {
            get {
                return this.Depth;
            }
            set {
                this.Depth = value;
            }
        }
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override long SharedHeight {
            get {
                return this.Height;
            }
            set {
                this.Height = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int PcbViewDirectionType {
            get {
                return this.pcbViewDirectionTypeField;
            }
            set {
                if ((this.pcbViewDirectionTypeField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("PcbViewDirectionType", this);
                    this.pcbViewDirectionTypeField = value;
                    this.OnAfterPropertyChanged("PcbViewDirectionType", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Scale Scale {
            get {
                return this.scaleField;
            }
            set {
                if ((((this.scaleField != null) 
                            && (this.scaleField.Equals(value) != true)) 
                            || (this.scaleField == null))) {
                    this.OnBeforePropertyChanged("Scale", this);
                    this.scaleField = value;
                    this.OnAfterPropertyChanged("Scale", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long Width {
            get {
                return this.widthField;
            }
            set {
                if ((this.widthField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Width", this);
                    this.widthField = value;
                    this.OnAfterPropertyChanged("Width", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long Depth {
            get {
                return this.depthField;
            }
            set {
                if ((this.depthField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Depth", this);
                    this.depthField = value;
                    this.OnAfterPropertyChanged("Depth", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long Height {
            get {
                return this.heightField;
            }
            set {
                if ((this.heightField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Height", this);
                    this.heightField = value;
                    this.OnAfterPropertyChanged("Height", this);
                }
            }
        }
    }
}
