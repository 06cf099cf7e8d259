namespace Renrano.Data.PCB {

    using System.Xml.Serialization;

    using System;
    using Renrano.Type;
    using Renrano.Data.Interface;
    using Renrano.Utility.Checker;
    using Renrano.Utility;
    using Renrano.Data;
    using Renrano.Data.IO;
    using Renrano.Soap.CCM;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "FootPrintHasAttribute", Namespace="http://schemas.vendor.example/2011/pcb")]
    [ProtoBuf.ProtoContract()]
    public class FootPrintHasAttribute :Entity, ILibraryAttribute, IViewAttribute, IExportAttribute, ILinkedAttribute, IDisplayableAttribute, IDefinitiondAttribute {
        private string pathField;
        
        private string inputTypeField;
        
        private string nameField;
        
        private string valueField;
        
        private bool visibleField;
        
        private bool isSecretField;
        
        private string qIDField;

        #region DefinitiondAttribute

        string ILinkedAttribute.Attribute { get => Name; }

        bool ILinkedAttribute.Visible { get => Visible; set => Visible = value; }
        string ILinkedAttribute.Value { get => Value; set => Value = value; }

        string IExportAttribute.AttributeName { get => Name; }
        string IExportAttribute.DisplayValue {
            get { return GetExportDisplayValue(); }
        }

        bool IViewAttribute.IsVisible { get => Visible; }
        string IViewAttribute.InputType { get => InputType; }
        string IViewAttribute.AttributeName { get => Name; }
        string IViewAttribute.DisplayValue {
            get { return GetExportDisplayValue(); }
        }
        string IViewAttribute.RowValue { get => Value; }
        bool IViewAttribute.IsSecret { get => IsSecret; }
        private string GetExportDisplayValue() {
            if(IsSecret) {
                var parentSymbol = ParentSymbol;
                if(parentSymbol != null) {
                    if(parentSymbol.CcmWorkspace?.IsSameWorkspace(API.GetCurrentWorkspace()) != true) {
                        return string.Empty;
                    }
                    if(PartsCcm2IO.VisibleSecretAttribute) {
                        return Value;
                    }
                }
                return string.Empty;
            }
            return Value;
        }
        string IDisplayableAttribute.AttributeName => Name;

        // 属性がセットされたときのイベント
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender) {
            switch (propertyName) {
                case nameof(Name):
                    nameField = nameField.TrimmingInvalidCharacters();
                    break;
                case nameof(Value):
                    valueField = valueField.TrimmingInvalidCharacters();
                    break;
            }
            base.OnAfterPropertyChanged(propertyName, sender);
        }
        #endregion

        #region
        public const string ParentSymbolProperty = "ParentSymbol";
        protected FootPrint _ParentSymbol;
        #endregion

        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FootPrintHasAttribute() {
            qIDField = "";
        }
        #endregion

        #region Public Properties

        [ProtoBuf.ProtoIgnore()]
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public virtual FootPrint ParentSymbol {
            get {
                return _ParentSymbol;
            }
            set {
                if (value == _ParentSymbol)
                    return;
                OnBeforePropertyChanged(ParentSymbolProperty);
                _ParentSymbol = value;
                OnAfterPropertyChanged(ParentSymbolProperty);
            }
        }

        [ProtoBuf.ProtoIgnore()]
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public virtual bool ValueAsBool {
            get {
                if(bool.TryParse(Value, out bool value))
                    return value;
                return false;
            }
            set {
                Value = value.ToString();
            }
        }
        #endregion



        public FootPrintHasAttribute Clone() {
            return new FootPrintHasAttribute() {
                Name = this.nameField,
                Path = this.pathField,
                InputType = this.inputTypeField,
                ParentSymbol = this.ParentSymbol,
                Value = this.valueField,
                Visible = this.visibleField,
                IsSecret = this.isSecretField,
                QID = this.qIDField,
            };
        }

        protected override void OnBeforePropertyChanged(string propertyName) {
            base.OnBeforePropertyChanged(propertyName);
        }

        protected override void OnAfterPropertyChanged(string propertyName) {
            base.OnAfterPropertyChanged(propertyName);
        }
        
        public void CorrectAttributeName() {
            var correctName = DefinitionedAttribute.FromViewName(Name);
            if (correctName != Name) {
                Name = correctName;
            }
        }


        [System.Runtime.Serialization.DataMember()]
        public string Path {
            get {
                return this.pathField;
            }
            set {
                if ((this.pathField != null)) {
                    if ((this.pathField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Path", this);
                        this.pathField = value;
                        this.OnAfterPropertyChanged("Path", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Path", this);
                    this.pathField = value;
                    this.OnAfterPropertyChanged("Path", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public string InputType {
            get {
                return this.inputTypeField;
            }
            set {
                if ((this.inputTypeField != null)) {
                    if ((this.inputTypeField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("InputType", this);
                        this.inputTypeField = value;
                        this.OnAfterPropertyChanged("InputType", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("InputType", this);
                    this.inputTypeField = value;
                    this.OnAfterPropertyChanged("InputType", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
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
        
        [System.Runtime.Serialization.DataMember()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField != null)) {
                    if ((this.valueField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Value", this);
                        this.valueField = value;
                        this.OnAfterPropertyChanged("Value", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Value", this);
                    this.valueField = value;
                    this.OnAfterPropertyChanged("Value", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public bool Visible {
            get {
                return this.visibleField;
            }
            set {
                if ((this.visibleField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Visible", this);
                    this.visibleField = value;
                    this.OnAfterPropertyChanged("Visible", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public bool IsSecret {
            get {
                return this.isSecretField;
            }
            set {
                if ((this.isSecretField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsSecret", this);
                    this.isSecretField = value;
                    this.OnAfterPropertyChanged("IsSecret", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public string QID {
            get {
                return this.qIDField;
            }
            set {
                if ((this.qIDField != null)) {
                    if ((this.qIDField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("QID", this);
                        this.qIDField = value;
                        this.OnAfterPropertyChanged("QID", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("QID", this);
                    this.qIDField = value;
                    this.OnAfterPropertyChanged("QID", this);
                }
            }
        }
    }

}
