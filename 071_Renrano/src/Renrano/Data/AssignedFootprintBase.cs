namespace Renrano.Data
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
using ProtoBuf;


    
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignedIPCFootprint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignedFootprint))]
    [KnownTypeAttribute(typeof(AssignedIPCFootprint))]
    [KnownTypeAttribute(typeof(AssignedFootprint))]
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [DataContractAttribute(Name="AssignedFootprintBase", Namespace="http://schemas.vendor.example/2011")]
    [ProtoContract]
    [ProtoInclude(28, typeof(AssignedIPCFootprint))]
    [ProtoInclude(29, typeof(AssignedFootprint))]
    public abstract class AssignedFootprintBase : Entity, Interface.IFootprintPreviewInfo, Interface.IAssignedFootprint
        {
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        string footPrintNameField;
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        string footPrintPathField;
        
        [XmlElementAttribute(Order=0)]
        [DataMember]
        [ProtoMember(1)]
        public virtual string FootPrintName {
            get {
                return this.footPrintNameField;
            }
            set {
                if ((footPrintNameField != null)) {
                    if ((footPrintNameField.Equals(value) != true)) {
                            OnBeforePropertyChanged("FootPrintName", this);
                        this.footPrintNameField = value;
                        OnAfterPropertyChanged("FootPrintName", this);
                    }
                }
                else {
                            OnBeforePropertyChanged("FootPrintName", this);
                    this.footPrintNameField = value;
                    OnAfterPropertyChanged("FootPrintName", this);
                }
            }
        }
        
        [XmlElementAttribute(Order=1)]
        [DataMember]
        [ProtoMember(2)]
        public virtual string FootPrintPath {
            get {
                return this.footPrintPathField;
            }
            set {
                if ((footPrintPathField != null)) {
                    if ((footPrintPathField.Equals(value) != true)) {
                            OnBeforePropertyChanged("FootPrintPath", this);
                        this.footPrintPathField = value;
                        OnAfterPropertyChanged("FootPrintPath", this);
                    }
                }
                else {
                            OnBeforePropertyChanged("FootPrintPath", this);
                    this.footPrintPathField = value;
                    OnAfterPropertyChanged("FootPrintPath", this);
                }
            }
        }
        [IgnoreDataMember, XmlIgnore, ProtoIgnore] public abstract bool IsIPC { get; }
        string Interface.IFootprintPreviewInfo.FootprintName => GetFootPrintName();
        string Interface.IFootprintPreviewInfo.Path => Path.Value;
        bool Interface.IFootprintPreviewInfo.IsIPC => IsIPC;
        [IgnoreDataMember, XmlIgnore, ProtoIgnore] public string SerializedName => FootPrintName;
        [IgnoreDataMember, XmlIgnore, ProtoIgnore] public QID.Path Path 
        {
            get => System.Exception_.PathToPath(FootPrintPath);
            private set => FootPrintPath = value;
        }
        [IgnoreDataMember, XmlIgnore, ProtoIgnore]
        public QID.QID QID => Path.ToQID();
        public string GetFootPrintName(bool except_not_found = false)
        {
            if (IO.Parts.Header.Create(Path, SerializedName) is IO.Parts.Header head)
            {
                try
                {
                    if (IO.Parts.CachedDbAt(head) is IO.SQLite.SearchResult dao) return dao.SharedName;
                    else return Message(except_not_found);
                }
                catch
                {
                    return Message(except_not_found);
                }
            }
            return string.Empty;
        }
        public void UpdateSpatial(IO.Parts.Header.Spatials spatial, string ioshadow)
        {
            if (IO.Parts.Header.Create(Path, null) is IO.Parts.Header header)
            {
                Path = System.Exception_.PathToPath(header.TouchSpatialAndIOShadow(spatial, ioshadow).Path);
            }
        }
        public void CopyProperty(Interface.IAssignedFootprint source)
        {
            FootPrintPath = source.Path;
            FootPrintName = source.SerializedName;
        }
        string Message(bool except_not_found) => except_not_found ? SerializedName : System.Renrano_.Message(System.LM.String.Str_NotFoundAndName, SerializedName);
        public AssignedFootprintBase(QID.Path path)
        {
            FootPrintPath = path;
            if (Data.IO.Parts.CachedDbAt(Path.Value) is Data.IO.SQLite.SearchResult dao) FootPrintName = dao.SharedName;
        }
        public AssignedFootprintBase()
        {
        }
        public override bool Equals(object obj)
        {
            if (obj is Interface.IAssignedFootprint other)
            {
                if(IsIPC == other.IsIPC) return Path == other.Path;
                return false;
            }
            return false;
        }
        public override int GetHashCode() => Path.GetHashCode();
    }
}
