namespace Renrano.Data {
    using System.Runtime.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="TextMarkSetting", Namespace="http://schemas.zaldarel.com/2011")]
    public partial class TextMarkSetting : Entity {
        private bool isActiveField;
        
        private string textField;
        
        private string fontNameField;
        
        private long textSizeField;
        
        private uint textColorField;
        private string textPositionField;
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this.isActiveField;
            }
            set {
                if ((this.isActiveField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsActive", this);
                    this.isActiveField = value;
                    this.OnAfterPropertyChanged("IsActive", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.textField;
            }
            set {
                if ((this.textField != null)) {
                    if ((this.textField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Text", this);
                        this.textField = value;
                        this.OnAfterPropertyChanged("Text", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Text", this);
                    this.textField = value;
                    this.OnAfterPropertyChanged("Text", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FontName {
            get {
                return this.fontNameField;
            }
            set {
                if ((this.fontNameField != null)) {
                    if ((this.fontNameField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("FontName", this);
                        this.fontNameField = value;
                        this.OnAfterPropertyChanged("FontName", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("FontName", this);
                    this.fontNameField = value;
                    this.OnAfterPropertyChanged("FontName", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long TextSize {
            get {
                return this.textSizeField;
            }
            set {
                if ((this.textSizeField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("TextSize", this);
                    this.textSizeField = value;
                    this.OnAfterPropertyChanged("TextSize", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint TextColor {
            get {
                return this.textColorField;
            }
            set {
                if ((this.textColorField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("TextColor", this);
                    this.textColorField = value;
                    this.OnAfterPropertyChanged("TextColor", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TextPosition {
            get {
                return this.textPositionField;
            }
            set {
                if ((this.textPositionField != null)) {
                    if ((this.textPositionField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("TextPosition", this);
                        this.textPositionField = value;
                        this.OnAfterPropertyChanged("TextPosition", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("TextPosition", this);
                    this.textPositionField = value;
                    this.OnAfterPropertyChanged("TextPosition", this);
                }
            }
        }
        public TextMarkSetting() {
            this.fontNameField = "Calibri";
            this.textColorField = 4293132415U;
            this.textPositionField = "MiddleCenter";
        }
    }
}
