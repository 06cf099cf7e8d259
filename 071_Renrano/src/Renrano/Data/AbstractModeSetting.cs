#pragma warning disable 1591

namespace Renrano.Data {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    using ProtoBuf;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [XmlInclude(typeof(TextModeSetting))]
    [XmlInclude(typeof(CheckableObjectModeSetting))]
    [XmlInclude(typeof(LineModeSetting))]
    [XmlInclude(typeof(AreaModeSetting))]
    [XmlType(Namespace = "http://schemas.vendor.example/2011")]
    [XmlRoot(Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [DataContract(Name = "AbstractModeSetting", Namespace = "http://schemas.vendor.example/2011")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TextModeSetting))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CheckableObjectModeSetting))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LineModeSetting))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AreaModeSetting))]
    public class AbstractModeSetting : Entity {
        
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual Renrano.Type.LineType SharedLineType
        {
            get { return Renrano.Type.LineType.Solid; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual Renrano.Type.FilledType SharedFilledType
        {
            get { return Renrano.Type.FilledType.Null; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual Renrano.Type.CircleType SharedCircleType
        {
            get { return Renrano.Type.CircleType.Arc; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual long SharedThickness
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual string SharedFont
        {
            get { return "Arial"; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual long SharedFontSize
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual long SharedSize
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual bool SharedIsBold
        {
            get { return false; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual bool SharedIsItalic
        {
            get { return false; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual bool SharedIsUnderline
        {
            get { return false; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual Renrano.Type.Align SharedAlign
        {
            get { return Renrano.Type.Align.LeftBottom; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual Renrano.Type.LineBrokenType SharedLineBrokenType
        {
            get { return Renrano.Type.LineBrokenType.VerticalHorizontal; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual long SharedBusLipperStep
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual bool SharedBusLipperIsLow
        {
            get { return false; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual long SharedParallelPitch
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual bool SharedIsClockwise
        {
            get { return false; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual string SharedCheckBoxStyle
        {
            get { return null; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual string SharedRadioButtonStyle
        {
            get { return null; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual bool SharedIsChecked
        {
            get { return true; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual long SharedOutsideThickness
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual long SharedCheckableObjectSize
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual uint SharedOutsideColor
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual long SharedPadding
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual long SharedInsideThickness
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual uint SharedInsideColor
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual int SharedPcbViewDirectionType
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual Scale SharedScale
        {
            get { return null; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual long SharedWidth
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual long SharedDepth
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual long SharedHeight
        {
            get { return 0; }
            set { }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [XmlInclude(typeof(AreaModeSetting))]
    [XmlType(Namespace = "http://schemas.vendor.example/2011")]
    [XmlRoot(Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [DataContract(Name = "LineModeSetting", Namespace = "http://schemas.vendor.example/2011")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AreaModeSetting))]
    public class LineModeSetting : AbstractModeSetting {
        
        private long thicknessField;
        
        private string lineTypeField;

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();

            this.Thickness = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.2);
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override Renrano.Type.LineType SharedLineType
        {
            get { return Renrano.Utility.Extension.String_.ToLineType(this.LineType); }
            set { this.LineType = value.ToString(); }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedThickness
        {
            get { return this.Thickness; }
            set { this.Thickness = value; }
        }

        public LineModeSetting() {
            this.lineTypeField = "Solid";
        }
        
        [DataMember()]
        public long Thickness {
            get {
                return this.thicknessField;
            }
            set {
                if ((this.thicknessField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Thickness", this);
                    this.thicknessField = value;
                    this.OnAfterPropertyChanged("Thickness", this);
                }
            }
        }
        
        [DataMember()]
        public string LineType {
            get {
                return this.lineTypeField;
            }
            set {
                if ((this.lineTypeField == null) 
                            || ((this.lineTypeField.Equals(value) != true) 
                            == true)) {
                    this.OnBeforePropertyChanged("LineType", this);
                    this.lineTypeField = value;
                    this.OnAfterPropertyChanged("LineType", this);
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [XmlType(Namespace = "http://schemas.vendor.example/2011")]
    [XmlRoot(Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [DataContract(Name = "AreaModeSetting", Namespace = "http://schemas.vendor.example/2011")]
    public class AreaModeSetting : LineModeSetting {
        
        private string filledTypeField;

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override Renrano.Type.FilledType SharedFilledType
        {
            get { return Renrano.Utility.Extension.String_.ToFilledType(this.FilledType); }
            set { this.FilledType = value.ToString(); }
        }

        public AreaModeSetting() {
            this.filledTypeField = "Fill";
        }
        
        [DataMember()]
        public string FilledType {
            get {
                return this.filledTypeField;
            }
            set {
                if ((this.filledTypeField == null) 
                            || ((this.filledTypeField.Equals(value) != true) 
                            == true)) {
                    this.OnBeforePropertyChanged("FilledType", this);
                    this.filledTypeField = value;
                    this.OnAfterPropertyChanged("FilledType", this);
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [XmlType(Namespace = "http://schemas.vendor.example/2011")]
    [XmlRoot(Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [DataContract(Name = "TextModeSetting", Namespace = "http://schemas.vendor.example/2011")]
    public class TextModeSetting : AbstractModeSetting {
        
        private string fontField;
        
        private long fontSizeField;
        
        private bool isBoldField;
        
        private bool isItalicField;
        
        private bool isUnderlineField;
        
        private string alignField;

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedFont
        {
            get { return this.Font; }
            set { this.Font = value; }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedFontSize
        {
            get { return this.FontSize; }
            set { this.FontSize = value; }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedIsBold
        {
            get { return this.IsBold; }
            set { this.IsBold = value; }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedIsItalic
        {
            get { return this.IsItalic; }
            set { this.IsItalic = value; }
        }
        
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedIsUnderline
        {
            get { return this.IsUnderline; }
            set { this.IsUnderline = value; }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override Renrano.Type.Align SharedAlign
        {
            get { return Renrano.Utility.Extension.String_.ToAlignType(this.Align); }
            set { this.Align = value.ToString(); }
        }

        public TextModeSetting() {
            this.fontField = "Arial";
            this.fontSizeField = 14173228346;
            this.alignField = "LeftBottom";
        }
        
        [DataMember()]
        public string Font {
            get {
                return this.fontField;
            }
            set {
                if ((this.fontField == null) 
                            || ((this.fontField.Equals(value) != true) 
                            == true)) {
                    this.OnBeforePropertyChanged("Font", this);
                    this.fontField = value;
                    this.OnAfterPropertyChanged("Font", this);
                }
            }
        }
        
        [DataMember()]
        public long FontSize {
            get {
                return this.fontSizeField;
            }
            set {
                if ((this.fontSizeField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("FontSize", this);
                    this.fontSizeField = value;
                    this.OnAfterPropertyChanged("FontSize", this);
                }
            }
        }
        
        [DataMember()]
        public bool IsBold {
            get {
                return this.isBoldField;
            }
            set {
                if ((this.isBoldField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsBold", this);
                    this.isBoldField = value;
                    this.OnAfterPropertyChanged("IsBold", this);
                }
            }
        }
        
        [DataMember()]
        public bool IsItalic {
            get {
                return this.isItalicField;
            }
            set {
                if ((this.isItalicField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsItalic", this);
                    this.isItalicField = value;
                    this.OnAfterPropertyChanged("IsItalic", this);
                }
            }
        }
        
        [DataMember()]
        public bool IsUnderline {
            get {
                return this.isUnderlineField;
            }
            set {
                if ((this.isUnderlineField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsUnderline", this);
                    this.isUnderlineField = value;
                    this.OnAfterPropertyChanged("IsUnderline", this);
                }
            }
        }
        
        [DataMember()]
        public string Align {
            get {
                return this.alignField;
            }
            set {
                if ((this.alignField == null) 
                            || ((this.alignField.Equals(value) != true) 
                            == true)) {
                    this.OnBeforePropertyChanged("Align", this);
                    this.alignField = value;
                    this.OnAfterPropertyChanged("Align", this);
                }
            }
        }
    }
}

#pragma warning restore 1591
