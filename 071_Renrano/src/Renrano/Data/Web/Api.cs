namespace Renrano.Data.Web {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="LibraryFootPrint", Namespace="http://schemas.zaldarel.com/2011/api")]
    public class LibraryFootPrint : Entity {                                                            
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string idField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string footPrintIDField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string footPrintVersionField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool prohibitedTopLayerField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool prohibitedBottomLayerField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string pathField;
        
        public LibraryFootPrint() {
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ID {
            get {
                return this.idField;
            }
            set {
                if ((this.idField == null)) {
                    this.OnBeforePropertyChanged("ID", this);
                    this.idField = value;
                    this.OnAfterPropertyChanged("ID", this);
                }
                else
                {
                    if ((this.idField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("ID", this);
                        this.idField = value;
                        this.OnAfterPropertyChanged("ID", this);
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string FootPrintID {
            get {
                return this.footPrintIDField;
            }
            set {
                if ((this.footPrintIDField == null)) {
                    this.OnBeforePropertyChanged("FootPrintID", this);
                    this.footPrintIDField = value;
                    this.OnAfterPropertyChanged("FootPrintID", this);
                }
                else
                {
                    if ((this.footPrintIDField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("FootPrintID", this);
                        this.footPrintIDField = value;
                        this.OnAfterPropertyChanged("FootPrintID", this);
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string FootPrintVersion {
            get {
                return this.footPrintVersionField;
            }
            set {
                if ((this.footPrintVersionField == null)) {
                    this.OnBeforePropertyChanged("FootPrintVersion", this);
                    this.footPrintVersionField = value;
                    this.OnAfterPropertyChanged("FootPrintVersion", this);
                }
                else
                {
                    if ((this.footPrintVersionField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("FootPrintVersion", this);
                        this.footPrintVersionField = value;
                        this.OnAfterPropertyChanged("FootPrintVersion", this);
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool ProhibitedTopLayer {
            get {
                return this.prohibitedTopLayerField;
            }
            set {
                if ((this.prohibitedTopLayerField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ProhibitedTopLayer", this);
                    this.prohibitedTopLayerField = value;
                    this.OnAfterPropertyChanged("ProhibitedTopLayer", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool ProhibitedBottomLayer {
            get {
                return this.prohibitedBottomLayerField;
            }
            set {
                if ((this.prohibitedBottomLayerField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ProhibitedBottomLayer", this);
                    this.prohibitedBottomLayerField = value;
                    this.OnAfterPropertyChanged("ProhibitedBottomLayer", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Path {
            get {
                return this.pathField;
            }
            set {
                if ((this.pathField == null)) {
                    this.OnBeforePropertyChanged("Path", this);
                    this.pathField = value;
                    this.OnAfterPropertyChanged("Path", this);
                }
                else
                {
                    if ((this.pathField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Path", this);
                        this.pathField = value;
                        this.OnAfterPropertyChanged("Path", this);
                    }
                }
            }
        }
        
        public override string ToString() {
            return base.ToString();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="LibraryIPCFootPrint", Namespace="http://schemas.zaldarel.com/2011/api")]
    public class LibraryIPCFootPrint : Entity {                    
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string idField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string iPCFootPrintIDField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string iPCFootPrintVersionField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool prohibitedTopLayerField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool prohibitedBottomLayerField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string pathField;
        
        public LibraryIPCFootPrint() {
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ID {
            get {
                return this.idField;
            }
            set {
                if ((this.idField == null)) {
                    this.OnBeforePropertyChanged("ID", this);
                    this.idField = value;
                    this.OnAfterPropertyChanged("ID", this);
                }
                else
                {
                    if ((this.idField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("ID", this);
                        this.idField = value;
                        this.OnAfterPropertyChanged("ID", this);
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string IPCFootPrintID {
            get {
                return this.iPCFootPrintIDField;
            }
            set {
                if ((this.iPCFootPrintIDField == null)) {
                    this.OnBeforePropertyChanged("IPCFootPrintID", this);
                    this.iPCFootPrintIDField = value;
                    this.OnAfterPropertyChanged("IPCFootPrintID", this);
                }
                else
                {
                    if ((this.iPCFootPrintIDField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("IPCFootPrintID", this);
                        this.iPCFootPrintIDField = value;
                        this.OnAfterPropertyChanged("IPCFootPrintID", this);
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string IPCFootPrintVersion {
            get {
                return this.iPCFootPrintVersionField;
            }
            set {
                if ((this.iPCFootPrintVersionField == null)) {
                    this.OnBeforePropertyChanged("IPCFootPrintVersion", this);
                    this.iPCFootPrintVersionField = value;
                    this.OnAfterPropertyChanged("IPCFootPrintVersion", this);
                }
                else
                {
                    if ((this.iPCFootPrintVersionField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("IPCFootPrintVersion", this);
                        this.iPCFootPrintVersionField = value;
                        this.OnAfterPropertyChanged("IPCFootPrintVersion", this);
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool ProhibitedTopLayer {
            get {
                return this.prohibitedTopLayerField;
            }
            set {
                if ((this.prohibitedTopLayerField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ProhibitedTopLayer", this);
                    this.prohibitedTopLayerField = value;
                    this.OnAfterPropertyChanged("ProhibitedTopLayer", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool ProhibitedBottomLayer {
            get {
                return this.prohibitedBottomLayerField;
            }
            set {
                if ((this.prohibitedBottomLayerField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ProhibitedBottomLayer", this);
                    this.prohibitedBottomLayerField = value;
                    this.OnAfterPropertyChanged("ProhibitedBottomLayer", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Path {
            get {
                return this.pathField;
            }
            set {
                if ((this.pathField == null)) {
                    this.OnBeforePropertyChanged("Path", this);
                    this.pathField = value;
                    this.OnAfterPropertyChanged("Path", this);
                }
                else
                {
                    if ((this.pathField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Path", this);
                        this.pathField = value;
                        this.OnAfterPropertyChanged("Path", this);
                    }
                }
            }
        }
        
        public override string ToString() {
            return base.ToString();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeviceBlockAssign", Namespace="http://schemas.zaldarel.com/2011/api")]
    public class DeviceBlockAssign : Entity {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private DeviceBlock deviceBlockField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private int countField;
        
        public DeviceBlockAssign() {
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual DeviceBlock DeviceBlock {
            get {
                if ((this.deviceBlockField == null)) {
                    this.deviceBlockField = new DeviceBlock();
                    this.OnAfterPropertyChanged("deviceBlockField", this);
                }
                return this.deviceBlockField;
            }
            set {
                if ((this.deviceBlockField == null)) {
                    this.OnBeforePropertyChanged("DeviceBlock", this);
                    this.deviceBlockField = value;
                    this.OnAfterPropertyChanged("DeviceBlock", this);
                }
                else
                {
                    if ((this.deviceBlockField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("DeviceBlock", this);
                        this.deviceBlockField = value;
                        this.OnAfterPropertyChanged("DeviceBlock", this);
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int Count {
            get {
                return this.countField;
            }
            set {
                if ((this.countField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Count", this);
                    this.countField = value;
                    this.OnAfterPropertyChanged("Count", this);
                }
            }
        }
        
        public override string ToString() {
            return base.ToString();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="Solid", Namespace="http://schemas.zaldarel.com/2011/api")]
    public class Solid : EntityPartsBase {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string iD1Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string name1Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string guidField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private int categoryIDField;
        
        
        public enum Model
        {        
            _Bigin = 0,
            _ABC = 1,
            _Unknown = 2,
        }
        private static readonly ModelCollection<Model> _models = new ModelCollection<Model>();
        public static ModelCollection<Model> Models => _models;
        public override string[] KnownModels()
            => Models.KnownModels();        
        public override object ConvrtBody(object body)
        {
            if (_originModel == null) return body;
            return body;
        }
        public Solid() {
        }

        [System.Xml.Serialization.XmlElementAttribute("ID", Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string SolidId {
            get {
                return this.iD1Field;
            }
            set {
                if ((this.iD1Field == null)) {
                    this.OnBeforePropertyChanged("SolidId", this);
                    this.iD1Field = value;
                    this.OnAfterPropertyChanged("SolidId", this);
                }
                else
                {
                    if ((this.iD1Field.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("SolidId", this);
                        this.iD1Field = value;
                        this.OnAfterPropertyChanged("SolidId", this);
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Name", Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Name1 {
            get {
                return this.name1Field;
            }
            set {
                if ((this.name1Field == null)) {
                    this.OnBeforePropertyChanged("Name1", this);
                    this.name1Field = value;
                    this.OnAfterPropertyChanged("Name1", this);
                }
                else
                {
                    if ((this.name1Field.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Name1", this);
                        this.name1Field = value;
                        this.OnAfterPropertyChanged("Name1", this);
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Guid {
            get {
                return this.guidField;
            }
            set {
                if ((this.guidField == null)) {
                    this.OnBeforePropertyChanged("Guid", this);
                    this.guidField = value;
                    this.OnAfterPropertyChanged("Guid", this);
                }
                else
                {
                    if ((this.guidField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Guid", this);
                        this.guidField = value;
                        this.OnAfterPropertyChanged("Guid", this);
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int CategoryID {
            get {
                return this.categoryIDField;
            }
            set {
                if ((this.categoryIDField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("CategoryID", this);
                    this.categoryIDField = value;
                    this.OnAfterPropertyChanged("CategoryID", this);
                }
            }
        }
        
        public override string ToString() {
            return base.ToString();
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="SymbolPinAssign", Namespace="http://schemas.zaldarel.com/2011/api")]
    public class SymbolPinAssign : Entity {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string pinIDField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string pinVersionField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string nameField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string numberField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string sharePinIDField;
        
        public SymbolPinAssign() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string PinID {
            get {
                return this.pinIDField;
            }
            set {
                if ((this.pinIDField == null)) {
                    this.OnBeforePropertyChanged("PinID", this);
                    this.pinIDField = value;
                    this.OnAfterPropertyChanged("PinID", this);
                }
                else
                {
                    if ((this.pinIDField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("PinID", this);
                        this.pinIDField = value;
                        this.OnAfterPropertyChanged("PinID", this);
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string PinVersion {
            get {
                return this.pinVersionField;
            }
            set {
                if ((this.pinVersionField == null)) {
                    this.OnBeforePropertyChanged("PinVersion", this);
                    this.pinVersionField = value;
                    this.OnAfterPropertyChanged("PinVersion", this);
                }
                else
                {
                    if ((this.pinVersionField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("PinVersion", this);
                        this.pinVersionField = value;
                        this.OnAfterPropertyChanged("PinVersion", this);
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                if ((this.nameField == null)) {
                    this.OnBeforePropertyChanged("Name", this);
                    this.nameField = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
                else
                {
                    if ((this.nameField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Name", this);
                        this.nameField = value;
                        this.OnAfterPropertyChanged("Name", this);
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Number {
            get {
                return this.numberField;
            }
            set {
                if ((this.numberField == null)) {
                    this.OnBeforePropertyChanged("Number", this);
                    this.numberField = value;
                    this.OnAfterPropertyChanged("Number", this);
                }
                else
                {
                    if ((this.numberField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Number", this);
                        this.numberField = value;
                        this.OnAfterPropertyChanged("Number", this);
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string SharePinID {
            get {
                return this.sharePinIDField;
            }
            set {
                if ((this.sharePinIDField == null)) {
                    this.OnBeforePropertyChanged("SharePinID", this);
                    this.sharePinIDField = value;
                    this.OnAfterPropertyChanged("SharePinID", this);
                }
                else
                {
                    if ((this.sharePinIDField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("SharePinID", this);
                        this.sharePinIDField = value;
                        this.OnAfterPropertyChanged("SharePinID", this);
                    }
                }
            }
        }
        
        public override string ToString() {
            return base.ToString();
        }
    }
}
