namespace Renrano.Data.Web {
    using System;
    using Renrano.Data;

    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Renrano.Utility.Cache;
    using Renrano.Utility.Extension;
    using Renrano.Data.IO;
    using Renrano.Data.Extension;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.vendor.example/2011/api", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "EntityPartsBase", Namespace = "http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceBlock))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeviceBlock))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Solid))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Solid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FootPrint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FootPrint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Symbol))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Symbol))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Frame))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Frame))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectNode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProjectNode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Project))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Project))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PinBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PinBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PowerPin))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PowerPin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PortPin))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PortPin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(global::Renrano.Data.Web.Pin))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(global::Renrano.Data.Web.Pin))]
    public class EntityPartsBase : PartsBase {

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private EntityHash entityHashField;

        public EntityPartsBase() {
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual EntityHash EntityHash {
            get {
                if ((this.entityHashField == null)) {
                    this.entityHashField = new EntityHash();
                    this.OnAfterPropertyChanged("entityHashField",this);
                }

                return this.entityHashField;
            }
            set {
                if (((entityHashField == null)
                            || (this.entityHashField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("EntityHash", this);
                    this.entityHashField = value;
                    this.OnAfterPropertyChanged("EntityHash", this);
                }
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public Renrano.Utility.Cache.TemporaryMemoryStore SaveableBinaryStore_self { get; private set; }

        [XmlIgnore, IgnoreDataMember]
        public Renrano.Utility.Cache.TemporaryMemoryStore SaveableBinaryStore_body { get; private set; }

        [XmlIgnore, IgnoreDataMember]
        public Renrano.Data.Interface.IpartsIO_ExModel[] SaveableBinaryStore_ex_models { get; private set; }

        public void ClearSaveableBinary() {
            SetSaveableBinary(null, null, null);
        }

        public void SetSaveableBinary(Renrano.Utility.Cache.TemporaryMemoryStore body) {
            SetSaveableBinary(null, body, null);
        }

        public void SetSaveableBinary(
            Renrano.Utility.Cache.TemporaryMemoryStore header,
            Renrano.Utility.Cache.TemporaryMemoryStore body,
            Renrano.Data.Interface.IpartsIO_ExModel[] ex_models) {

            var prev = this.SaveableBinaryStore_self;
            prev.SafeDispose(false);
            this.SaveableBinaryStore_self = header;

            this.SaveableBinaryStore_body.SafeDispose(false);
            this.SaveableBinaryStore_body = body;

            this.SaveableBinaryStore_ex_models.SafeDispose(false);
            this.SaveableBinaryStore_ex_models = ex_models;
        }

        public override object LoadBody(Interface.IPartsIO io = null) {
            return this.LoadBodyCore(io);
        }

        public override TemporaryMemoryStore LoadTemporaryMemoryStore(Interface.IPartsIO io = null) {
            return this.LoadBody(io) as TemporaryMemoryStore;
        }

        public override global::Renrano.Data.ClonableEntity LoadClonableEntity(Interface.IPartsIO io = null) {
            return this.LoadBody(io) as global::Renrano.Data.ClonableEntity;
        }

        public override global::Renrano.Data.PCB.ClonableEntity LoadPCBClonableEntity(Interface.IPartsIO io = null) {
            return this.LoadBody(io) as global::Renrano.Data.PCB.ClonableEntity;
        }

        public override global::Renrano.Data.Project LoadProject(Interface.IPartsIO io = null) {
            return this.LoadBody(io) as global::Renrano.Data.Project;
        }

        public override T LoadObjectIncludingForce<T>(Interface.IPartsIO io = null) {
            return this.LoadBody(io) as T;
        }

        object LoadBodyCore(Renrano.Data.Interface.IPartsIO io = null) {
            var load_option = io ?? Parts.DefaultIO;
            if (this.SaveableBinaryStore_body == null) {
                return load_option.LoadBody(Parts.Header.Create(this.Path, null));
            }

            var ret = Parts.CreateBody(this, this.SaveableBinaryStore_body);
            (ret as global::Renrano.Data.Entity).Dips(this.SaveableBinaryStore_ex_models);
            return ret;
        }

        public override string ToString() {
            return base.ToString();
        }
    }
}
