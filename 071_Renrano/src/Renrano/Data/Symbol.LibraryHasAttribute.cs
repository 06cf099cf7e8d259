using GeomPoint = System.Drawing.Point;
using GeomSize = System.Drawing.Size;
using MonoPoint = System.Windows.Point;
using MonoRect = System.Windows.Rect;
using MonoSize = System.Windows.Size;
using MonoColor = System.Windows.Media.Color;
using System.Collections.Generic;
using ProtoBuf;
using Utf8Json;
using MessagePack;
using System.Linq;
using System;
using System.Windows.Media;
using System.Drawing;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.Collections;
using System.Windows;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Utility.Checker;
using Renrano.Data.Helper;
using Renrano.Utility;
using Renrano.Type;
using Renrano.Soap.Utility;
using System.Linq.Expressions;
using Renrano.Data.Web;
namespace Renrano.Data {
    public partial class Symbol : AbstractEditData, IDefinitiondAttributeHolder, IDefinitiondAttributeReader, IDefinitiondAttributeWriter, IMatchIdHolder, ILibrary, ILibraryReference, ILibraryAttributeHolder, ILibraryAttributeReader, ILibraryAttributeWriter, ISchLibrarySystemAttributeHolder, ILibrarySystemAttributeHolder, ILibrarySystemAttributeReader, ILibrarySystemAttributeWriter, ISchLibrarySystemAttributeReader, ISchLibrarySystemAttributeWriter, IBomAttributeReader, IModel, Interface.TargeteLibraryScopeOption.ITargetLibraryInfo, ISpiceSymbol, ISearchableLibrary, ISearchable, IProvidableSearchObject, IAbstractCollection, ILinkedSymbol, IUnLinkedSymbol, IForceObject {
        [IgnoreDataMember]
        [XmlIgnore]
        public IEnumerable<Pair<PointL, string, AbstractData>> Nodes => from pin in InnerObjects.GetObjects<Pin>() 
                                               from item in pin.NetPointsAndNatNames 
                                               select item;
        }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [ProtoBuf.ProtoContractAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LibraryHasAttribute", Namespace="http://schemas.vendor.example/2011")]
    public class LibraryHasAttribute : Entity, ILibraryAttribute, IViewAttribute, IExportAttribute, ILinkedAttribute, IDisplayableAttribute, IDefinitiondAttribute {

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string pathField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string inputTypeField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string nameField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string valueField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool visibleField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool localField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool isSecretField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private LibraryHasAttributeType typeField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string qIDField;

        /// <remarks/>
        [ProtoBuf.ProtoMemberAttribute(1)]
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Path {
            get {
                return this.pathField;
            }
            set {
                if ((this.pathField == null)) {
                    OnBeforePropertyChanged("Path", this);
                    this.pathField = value;
                    OnAfterPropertyChanged("Path", this);
                    return;
                }
                if (this.pathField.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("Path", this);
                this.pathField = value;
                OnAfterPropertyChanged("Path", this);
            }
        }
        string ILinkedAttribute.Attribute
        { 
            get 
            {
                return Name;
            }
        }
        string ILinkedAttribute.Value
        {
            get
            {
                return Value;
            }
            set
            {
                Value = value;
            }
        }
        bool ILinkedAttribute.Visible
        {
            get
            {
                return Visible;
            }
            set
            {
                Visible = value;
            }
        }
        string IExportAttribute.AttributeName => Name;
        string IExportAttribute.DisplayValue => GetDisplayValue();
        bool IViewAttribute.IsVisible => Visible;
        string IViewAttribute.InputType => InputType;
        string IViewAttribute.AttributeName => Name;
        string IViewAttribute.DisplayValue => GetDisplayValue();
        string IViewAttribute.RowValue => Value;
        bool IViewAttribute.IsSecret => IsSecret;

        private string GetDisplayValue()
        {
            if (IsSecret)
            {
                var ccm = this.GetParent<Library>();
                if (!(ccm?.CcmWorkspace
                        ?.IsSameWorkspace(
                            Renrano.Soap.CCM.API.GetCurrentWorkspace()) ??
                        false))
                {
                    return string.Empty;
                }
                if (!IO.PartsCcm2IO.VisibleSecretAttribute)
                {
                    return string.Empty;
                }
            }
            return Value;
        }
        string IDisplayableAttribute.AttributeName => Name;
        public LibraryHasAttribute Clone() => 
            new LibraryHasAttribute
            {
                Name = nameField,
                Path = pathField,
                InputType = inputTypeField,
                Value = valueField,
                Visible = visibleField,
                Local = localField,
                Type = typeField,
                IsSecret = isSecretField,
                QID = qIDField
            };
        /// <remarks/>
        [ProtoBuf.ProtoIgnoreAttribute]
        [XmlIgnore]
        [IgnoreDataMemberAttribute]
        public virtual bool ValueAsBool
        {
            get
            {
                if (bool.TryParse(Value, out var bo)) return bo;
                return false;
            }
            set
            {
                Value = value.ToString();
            }
        }

        public LibraryHasAttribute(AttributeAssign assign) : this()
        {
            Name = assign.AttributeName;
            Value = assign.Value;
            Visible = assign.Visible;
            Type = LibraryHasAttributeType.ToAttributeType(assign.AttributeType);
            QID = assign.QID;
        }

        public LibraryHasAttribute(string name) : this()
        {
            Name = name;
            Value = string.Empty;
            Visible = false;
            Type = LibraryHasAttributeType.CreateDefaultAttributeType();
            QID = string.Empty;
        }
        public LibraryHasAttribute(string name, string value, bool visible) : this()
        {
            Name = name;
            Value = value;
            Visible = visible;
            Type = LibraryHasAttributeType.CreateDefaultAttributeType();
            QID = string.Empty;
        }
        public LibraryHasAttribute(string name, string value, bool visible, string qid) : this()
        {
            Name = name;
            Value = value;
            Visible = visible;
            Type = LibraryHasAttributeType.CreateDefaultAttributeType();
            QID = qid;
        }

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnBeforePropertyChanged(propertyName, sender);
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            if (propertyName is "Name")
            {
                nameField = StringChecker.TrimmingInvalidCharacters(nameField);
            }
            else if(propertyName is "Value")
            {
                valueField = StringChecker.TrimmingInvalidCharacters(valueField);
                var library = this.GetParent<Library>();
                library?.ClearCache();
            }else if (propertyName is "Visible")
            {
                var library = this.GetParent<Library>();
                library?.ClearCache();
            }
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        public bool IsLocalAttribute()
        {
            if (Type.IsCcmAttributeType())
            {
                return false;
            }
            if (IsUcrOrCcmAttribute()) return false;
            if (IsSystemAttribute()) return false;
            return true;
        }

        public bool IsUcrOrCcmAttribute()
        {
            if (IO.Parts.IsUcrOrCcmAttribute(Name))
            {
                return true;
            }
            return false;
        }

        public bool IsSystemAttribute()
        {
            if (Renrano.Type.DefinitionedAttribute.Dictionary.ContainsKey(Name))
            {
                return true;
            }
            return false;
        }

        public static IEnumerable<LibraryHasAttribute> CreateDefaultAttribute()
        {
            yield return new LibraryHasAttribute(DefinitionedAttribute.ExportBom.ToString(), true.ToString(), false);
            yield return new LibraryHasAttribute(DefinitionedAttribute.ExportNet.ToString(), true.ToString(), false);
            yield return new LibraryHasAttribute(DefinitionedAttribute.OutputBom.ToString(), true.ToString(), false);
            yield return new LibraryHasAttribute(DefinitionedAttribute.IsUnAnnotateReference.ToString(), false.ToString(), false);
            yield return new LibraryHasAttribute(DefinitionedAttribute.IsHiddenGateNumber.ToString(), false.ToString(), false);
        }

        public LibraryHasAttribute()
        {
            this.inputTypeField = "textbox";
            this.qIDField = "";
        }

        /// <remarks/>
        [ProtoBuf.ProtoMemberAttribute(2)]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string InputType {
            get {
                return this.inputTypeField;
            }
            set {
                if ((this.inputTypeField == null)) {
                    OnBeforePropertyChanged("InputType", this);
                    this.inputTypeField = value;
                    OnAfterPropertyChanged("InputType", this);
                    return;
                }
                if (this.inputTypeField.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("InputType", this);
                this.inputTypeField = value;
                OnAfterPropertyChanged("InputType", this);
            }
        }

        [ProtoBuf.ProtoMemberAttribute(3)]
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                if ((this.nameField == null)) {
                    OnBeforePropertyChanged("Name", this);
                    this.nameField = value;
                    OnAfterPropertyChanged("Name", this);
                    return;
                }
                if (this.nameField.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("Name", this);
                this.nameField = value;
                OnAfterPropertyChanged("Name", this);
            }
        }

        /// <remarks/>
        [ProtoBuf.ProtoMemberAttribute(4)]
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField == null)) {
                    OnBeforePropertyChanged("Value", this);
                    this.valueField = value;
                    OnAfterPropertyChanged("Value", this);
                    return;
                }
                if (this.valueField.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("Value", this);
                this.valueField = value;
                OnAfterPropertyChanged("Value", this);
            }
        }

        /// <remarks/>
        [ProtoBuf.ProtoMemberAttribute(5)]
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool Visible {
            get {
                return this.visibleField;
            }
            set {
                if (this.visibleField.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("Visible", this);
                this.visibleField = value;
                OnAfterPropertyChanged("Visible", this);
            }
        }

        [ProtoBuf.ProtoMemberAttribute(6)]
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool Local {
            get {
                return this.localField;
            }
            set {
                if (this.localField.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("Local", this);
                this.localField = value;
                OnAfterPropertyChanged("Local", this);
            }
        }

        [ProtoBuf.ProtoMemberAttribute(7)]
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool IsSecret {
            get {
                return this.isSecretField;
            }
            set {
                if (this.isSecretField.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("IsSecret", this);
                this.isSecretField = value;
                OnAfterPropertyChanged("IsSecret", this);
            }
        }

        [ProtoBuf.ProtoMemberAttribute(8)]
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual LibraryHasAttributeType Type {
            get {
                if ((this.typeField == null)) {
                    this.typeField = new LibraryHasAttributeType();
                    OnAfterPropertyChanged("typeField", this);
                }
                return this.typeField;
            }
            set {
                if ((this.typeField == null)) {
                    OnBeforePropertyChanged("Type", this);
                    this.typeField = value;
                    OnAfterPropertyChanged("Type", this);
                    return;
                }
                if (this.typeField.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("Type", this);
                this.typeField = value;
                OnAfterPropertyChanged("Type", this);
            }
        }

        [ProtoBuf.ProtoMemberAttribute(9)]
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string QID {
            get {
                return this.qIDField;
            }
            set {
                if ((this.qIDField == null)) {
                    OnBeforePropertyChanged("QID", this);
                    this.qIDField = value;
                    OnAfterPropertyChanged("QID", this);
                    return;
                }
                if (this.qIDField.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("QID", this);
                this.qIDField = value;
                OnAfterPropertyChanged("QID", this);
            }
        }
    }
}
