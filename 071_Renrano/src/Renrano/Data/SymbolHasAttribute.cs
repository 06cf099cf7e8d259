#pragma warning disable 1591

namespace Renrano.Data {
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using MessagePack; 
    using Renrano.Data.Interface;
    using Renrano.Data.IO;
    using System.Xml;
    using Renrano.Soap;
    
    
    [System.CodeDom.Compiler.GeneratedCode("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="SymbolHasAttribute", Namespace="http://schemas.vendor.example/2011")]
    [ProtoContract()]
    public class SymbolHasAttribute : Entity, ILibraryAttribute, IViewAttribute, IExportAttribute, ILinkedAttribute, IDisplayableAttribute, IDefinitiondAttribute {
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string pathField;
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string inputTypeField;
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string nameField;
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string valueField;
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private bool visibleField;
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private bool isSecretField;
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string qIDField;

        string ILinkedAttribute.Attribute => Name;


        bool ILinkedAttribute.Visible {
            get => Visible;

            set => Visible = value;
        }

        string ILinkedAttribute.Value {
            get => Value;

            set => Value = value;
        }

        string IExportAttribute.AttributeName => Name;

        string IExportAttribute.DisplayValue => DisplayValue();

        bool IViewAttribute.IsVisible => Visible;

        string IViewAttribute.InputType => InputType;

        string IViewAttribute.AttributeName => Name;

        string IViewAttribute.DisplayValue => DisplayValue();
        
        string IViewAttribute.RowValue => Value;

        bool IViewAttribute.IsSecret {
            get {
                return IsSecret;
            }
        }

        /// <summary>
        /// 表示する属性値を取得します。
        /// </summary>
        /// <returns>表示する属性値</returns>
        private string DisplayValue() {
            // データベースにつながっていなかったら表示したらダメ
            if (IsSecret && GetParent<Library>()?.CcmWorkspace?.IsSameWorkspace(Soap.CCM.API.GetCurrentWorkspace()) != true) {
                return string.Empty;
            }

            // 属性の設定上、隠さないとだめ
            if (IsSecret && !PartsCcm2IO.VisibleSecretAttribute) {
                return string.Empty;
            }

            return Value;
        }

        string IDisplayableAttribute.AttributeName => Name;

        /// <summary>
        /// 属性値を Boolean 型として取得/設定します。
        /// </summary>
        [ProtoIgnore()]
        [XmlIgnore()]
        [IgnoreDataMember()]
        public virtual bool ValueAsBool {
            get {
                if(bool.TryParse(Value, out var result)) {
                    return result;
                }
                return false;
            }
            set {
                Value = value.ToString();
            }
        }

        public SymbolHasAttribute Clone() {
            return new SymbolHasAttribute() {
                Name = nameField,
                Path = pathField,
                InputType = inputTypeField,
                Value = valueField,
                Visible = visibleField,
                IsSecret = isSecretField,
                QID = qIDField
            };
        }

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender) {
            base.OnBeforePropertyChanged(propertyName, sender);

        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender) {
            switch (propertyName) {
                case nameof(Name):
                    nameField = Renrano.Utility.Checker.StringChecker.TrimmingInvalidCharacters(nameField);
                    break;

                case nameof(Value):
                    valueField = Renrano.Utility.Checker.StringChecker.TrimmingInvalidCharacters(valueField);
                    break;

                case nameof(Visible):
                    Symbol parent = GetParent<Symbol>();
                    if (Visible && parent != null && parent.GetInnerAttributeText(Name) == null) {

                        var info = parent.BelongDataCore;

                        AbstractModeSetting setting =
                            info == null ? null :
                            info.SchematicEnvironment.GetModeSetting(Renrano.Type.ItemType.AttributeItem);
                                
                        
                        parent.AddInnerAttributeText(Name, Value, true, setting);
                    }
                    break;

                default:
                    break;
            }

            base.OnAfterPropertyChanged(propertyName, sender);
        }

        public SymbolHasAttribute() {
            this.inputTypeField = "textbox";
            this.qIDField = string.Empty;
        }

        [ProtoMember(1)]
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [DataMemberAttribute()]
        public virtual string Path {
            get {
                return this.pathField;
            }
            set {
                if ((((this.pathField != null) 
                            && (this.pathField.Equals(value) != true)) 
                            || (this.pathField == null))) {
                    this.OnBeforePropertyChanged("Path", this);
                    this.pathField = value;
                    this.OnAfterPropertyChanged("Path", this);
                }
            }
        }
        
        [ProtoMember(2)]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [DataMemberAttribute()]
        public virtual string InputType {
            get {
                return this.inputTypeField;
            }
            set {
                if ((((this.inputTypeField != null) 
                            && (this.inputTypeField.Equals(value) != true)) 
                            || (this.inputTypeField == null))) {
                    this.OnBeforePropertyChanged("InputType", this);
                    this.inputTypeField = value;
                    this.OnAfterPropertyChanged("InputType", this);
                }
            }
        }
        
        [ProtoMember(3)]
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [DataMemberAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                if ((((this.nameField != null) 
                            && (this.nameField.Equals(value) != true)) 
                            || (this.nameField == null))) {
                    this.OnBeforePropertyChanged("Name", this);
                    this.nameField = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }
        
        [ProtoMember(4)]
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [DataMemberAttribute()]
        public virtual string Value {
            get {
                return this.valueField;
            }
            set {
                if ((((this.valueField != null) 
                            && (this.valueField.Equals(value) != true)) 
                            || (this.valueField == null))) {
                    this.OnBeforePropertyChanged("Value", this);
                        this.valueField = value;
                        this.OnAfterPropertyChanged("Value", this);
                }
            }
        }
        
        [ProtoMember(5)]
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [DataMemberAttribute()]
        public virtual bool Visible {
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
        
        [ProtoMember(6)]
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        [DataMemberAttribute()]
        public virtual bool IsSecret {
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
        
        [ProtoMember(7)]
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        [DataMemberAttribute()]
        public virtual string QID {
            get {
                return this.qIDField;
            }
            set {
                if ((((this.qIDField != null) 
                            && (this.qIDField.Equals(value) != true)) 
                            || (this.qIDField == null))) {
                    this.OnBeforePropertyChanged("QID", this);
                    this.qIDField = value;
                    this.OnAfterPropertyChanged("QID", this);
                }
            }
        }
    }
}

#pragma warning restore 1591
