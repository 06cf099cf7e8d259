namespace Renrano.Data.Web {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityLog))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ActivityLog))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Profile))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Profile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Token))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Token))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PartsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Favorite))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Favorite))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractHeader))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AbstractHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Auth))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Auth))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Node))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Node))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Category))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Category))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Cache))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Cache))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(User))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(User))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnvironmentAssign))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EnvironmentAssign))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Attribute))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Attribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Product))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Product))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(License))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(License))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NodeProfile))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NodeProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserProfile))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UserProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SectionProfile))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SectionProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TeamProfile))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TeamProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Directory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Directory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartsBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PartsBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Environment))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Environment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPCFootPrint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IPCFootPrint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectBone))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProjectBone))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Library))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Library))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityPartsBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EntityPartsBase))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Pin))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Pin))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [DesignerCategory("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "RequestBase", Namespace = "http://schemas.vendor.example/2011/api")]
    public class RequestBase : SerializableObject , Renrano.Data.Interface.IPartsHeaderTypeable {
        private bool isNotFound;
        private string path;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public bool IsNotFound
        {
            get {
                return this.isNotFound;
            }
            set {
                this.isNotFound = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public string Path
        {
            get
            {
                return this.path;
            }
            set
            {
                this.path = value;
            }
        }
        Renrano.Data.IO.Parts.Header.Types Interface.IPartsHeaderTypeable.PartsHeaderType
        {
            get
            {
                switch (this.GetType().FullName) {
                    case "Renrano.Data.Web.Attribute":
                        return IO.Parts.Header.Types.attribute;
                    case "Renrano.Data.Web.Category":
                        return IO.Parts.Header.Types.category;
                    case "Renrano.Data.Web.Directory":
                        return IO.Parts.Header.Types.directory;
                    case "Renrano.Data.Web.Environment":
                        return IO.Parts.Header.Types.environment;
                    case "Renrano.Data.Web.Favorite":
                        return IO.Parts.Header.Types.favorite;
                    case "Renrano.Data.Web.Node":
                        return IO.Parts.Header.Types.team_node;
                    case "Renrano.Data.Web.Cache":
                    case "Renrano.Data.Web.Solid":
                    case "Renrano.Data.Web.FootPrint":
                    case "Renrano.Data.Web.Pin":
                    case "Renrano.Data.Web.PowerPin":
                    case "Renrano.Data.Web.PortPin":
                    case "Renrano.Data.Web.PinBase":
                    case "Renrano.Data.Web.Symbol":
                    case "Renrano.Data.Web.Frame":
                    case "Renrano.Data.Web.DeviceBlock":
                    case "Renrano.Data.Web.Project":
                    case "Renrano.Data.Web.ProjectNode":
                    case "Renrano.Data.Web.ProjectBone":
                    case "Renrano.Data.Web.Library":
                    case "Renrano.Data.Web.IPCFootPrint":
                        return IO.Parts.Header.Types.obj;
                    default:
                        Renrano.Utility.Debug.Setting.Break();
                        return IO.Parts.Header.Types.invalid_type;
                }
            }
        }
        public virtual Parameter CreateRequestParameter() {
            byte[] header = null;
            using (var ms = new System.IO.MemoryStream()) {
                this.SerializeXmlWithInheritClass(ms);
                header = ms.ToArray();
            }
            string version = null;
            var versionable = this as Interface.IPartsVersioning;
            if (versionable != null) version = versionable.Version;
            var bodyObject = default(object);
            var saveable = this as EntityPartsBase;
            if(saveable != null) bodyObject = saveable.SaveableBinaryStore_body;
            var param = new Parameter {
                Header = header,
                Body = bodyObject,
                Version = version,
            };
            return param;
        }
        public override string ToString() => base.ToString();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdSense))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AdSense))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RequestBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityLog))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ActivityLog))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Profile))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Profile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Token))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Token))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartsResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PartsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Favorite))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Favorite))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractHeader))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AbstractHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Auth))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Auth))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Node))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Node))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Category))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Category))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Cache))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Cache))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(User))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(User))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnvironmentAssign))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EnvironmentAssign))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Attribute))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Attribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Product))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Product))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(License))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(License))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NodeProfile))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NodeProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserProfile))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UserProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SectionProfile))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SectionProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TeamProfile))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TeamProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Directory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Directory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartsBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PartsBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Environment))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Environment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPCFootPrint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IPCFootPrint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectBone))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProjectBone))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Library))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Library))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityPartsBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EntityPartsBase))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Pin))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Pin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClonableEntity))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClonableEntity))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [DesignerCategory("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "SerializableObject", Namespace = "http://schemas.vendor.example/2011/api")]
    public class SerializableObject : Entity {
        #region Serialize/Deserialize
        /// <summary>
        /// このオブジェクトをXMLにシリアライズして指定したストアに書き込みます。
        /// </summary>
        public virtual void SerializeXml(Renrano.Utility.Cache.TemporaryMemoryStore store) {
            using (var io = store.CreateStreamWriter()) defaultSerializer.Serialize(this, io);
        }

        /// <summary>
        /// このオブジェクトをXMLにシリアライズして指定したストリームに書き込みます。
        /// </summary>
        public virtual void SerializeXml(System.IO.Stream io) {
            defaultSerializer.Serialize(this, io);
        }

        /// <summary>
        /// このオブジェクトをXMLにシリアライズして文字列で返します。
        /// </summary>
        public virtual string SerializeXml() {
            return defaultSerializer.Serialize(this);
        }

        /// <summary>
        /// XMLにシリアライズされたオブジェクトを指定したストアから読み込んでデシリアライズします。
        /// </summary>
        public static SerializableObject DeserializeXml(Renrano.Utility.Cache.TemporaryMemoryStore store) {
            using (var io = store.CreateStreamReader())
                return defaultSerializer.Deserialize(io) as SerializableObject;
        }

        /// <summary>
        /// XMLにシリアライズされたオブジェクトを指定したXmlReaderから読み込んでデシリアライズします。
        /// </summary>
        public static SerializableObject DeserializeXml(System.Xml.XmlReader io) {
            return defaultSerializer.Deserialize(io) as SerializableObject;
        }

        /// <summary>
        /// XMLにシリアライズされたオブジェクトを指定したストリームから読み込んでデシリアライズします。
        /// </summary>
        public static SerializableObject DeserializeXml(System.IO.Stream io) {
            return defaultSerializer.Deserialize(io) as SerializableObject;
        }

        /// <summary>
        /// XMLにシリアライズされたオブジェクトをデシリアライズします。
        /// </summary>
        public static SerializableObject DeserializeXml(string xml) {
            return defaultSerializer.Deserialize(xml) as SerializableObject;
        }

        /// <summary>
        /// XMLにシリアライズされたオブジェクトをデシリアライズします。
        /// </summary>
        public static SerializableObject DeserializeXml(byte[] xml) {
            return defaultSerializer.Deserialize(xml) as SerializableObject;
        }

        /// <summary>
        /// このオブジェクトをXMLにシリアライズして指定したストアに書き込みます。
        /// </summary>
        public virtual void SerializeXmlWithInheritClass(Renrano.Utility.Cache.TemporaryMemoryStore store) {
            var serializer = Renrano.Utility.IO.XmlDataContractSerializer.Create(this.GetType());
            using (var io = store.CreateStreamWriter())
                serializer.Serialize(this, io);
        }

        /// <summary>
        /// このオブジェクトをXMLにシリアライズして指定したXmlWriterに書き込みます。
        /// </summary>
        public virtual void SerializeXmlWithInheritClass(System.Xml.XmlWriter io) {
            Renrano.Utility.IO.XmlDataContractSerializer.Create(this.GetType()).Serialize(this, io);
        }

        /// <summary>
        /// このオブジェクトをXMLにシリアライズして指定したストリームに書き込みます。
        /// </summary>
        public virtual void SerializeXmlWithInheritClass(System.IO.Stream io) {
            Renrano.Utility.IO.XmlDataContractSerializer.Create(this.GetType()).Serialize(this, io);
        }

        /// <summary>
        /// このオブジェクトをXMLにシリアライズして文字列で返します。
        /// </summary>
        public virtual string SerializeXmlWithInheritClass() {
            return Renrano.Utility.IO.XmlDataContractSerializer.Create(this.GetType()).Serialize(this);
        }

        /// <summary>
        /// XMLにシリアライズされたオブジェクトを指定したストアから読み込んでデシリアライズします。
        /// </summary>
        public static T DeserializeXmlWithInheritClass<T>(Renrano.Utility.Cache.TemporaryMemoryStore store) where T : Entity {
            var serializer = Renrano.Utility.IO.XmlDataContractSerializer.Create(typeof(T));
            using (var io = store.CreateStreamReader())
                return serializer.Deserialize(io) as T;
        }

        /// <summary>
        /// XMLにシリアライズされたオブジェクトを指定したXmlReaderから読み込んでデシリアライズします。
        /// </summary>
        public static T DeserializeXmlWithInheritClass<T>(System.Xml.XmlReader io) where T : Entity {
            return Renrano.Utility.IO.XmlDataContractSerializer.Create(typeof(T)).Deserialize(io) as T;
        }

        /// <summary>
        /// XMLにシリアライズされたオブジェクトを指定したストリームから読み込んでデシリアライズします。
        /// </summary>
        public static T DeserializeXmlWithInheritClass<T>(System.IO.Stream io) where T : Entity {
            return Renrano.Utility.IO.XmlDataContractSerializer.Create(typeof(T)).Deserialize(io) as T;
        }

        /// <summary>
        /// XMLにシリアライズされたオブジェクトをデシリアライズします。
        /// </summary>
        public static T DeserializeXmlWithInheritClass<T>(string xml) where T : Entity {
            return Renrano.Utility.IO.XmlDataContractSerializer.Create(typeof(T)).Deserialize(xml) as T;
        }

        /// <summary>
        /// XMLにシリアライズされたオブジェクトをデシリアライズします。
        /// </summary>
        public static T DeserializeXmlWithInheritClass<T>(byte[] xml) where T : Entity {
            return Renrano.Utility.IO.XmlDataContractSerializer.Create(typeof(T)).Deserialize(xml) as T;
        }

        /// <summary>
        /// XMLにシリアライズされたオブジェクトを指定したストアから読み込んでデシリアライズします。
        /// </summary>
        public static T DeserializeWithInheritClass<T>(Renrano.Utility.Cache.TemporaryMemoryStore store) where T : Entity {
            var serializer = Renrano.Utility.IO.XmlSerializer.Create(typeof(T));
            using (var io = store.CreateStreamReader())
                return serializer.Deserialize(io) as T;
        }

        /// <summary>
        /// XMLにシリアライズされたオブジェクトを指定したストリームから読み込んでデシリアライズします。
        /// </summary>
        public static T DeserializeWithInheritClass<T>(System.IO.Stream io) where T : Entity {
            return Renrano.Utility.IO.XmlSerializer.Create(typeof(T)).Deserialize(io) as T;
        }

        private static Utility.Interface.ISerializer defaultSerializer = Utility.IO.XmlDataContractSerializer.Create(typeof(SerializableObject));
        #endregion

        public override string ToString() => base.ToString();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [DesignerCategory("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AdSense", Namespace = "http://schemas.vendor.example/2011/api")]
    public class AdSense : SerializableObject {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string linkField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string bannerField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string textField;
        
        public AdSense() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Link {
            get {
                return this.linkField;
            }
            set {
                if ((this.linkField != null)) {
                    if ((this.linkField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Link", this);
                        this.linkField = value;
                        this.OnAfterPropertyChanged("Link", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Link", this);
                    this.linkField = value;
                    this.OnAfterPropertyChanged("Link", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Banner {
            get {
                return this.bannerField;
            }
            set {
                if ((this.bannerField != null)) {
                    if ((this.bannerField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Banner", this);
                        this.bannerField = value;
                        this.OnAfterPropertyChanged("Banner", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Banner", this);
                    this.bannerField = value;
                    this.OnAfterPropertyChanged("Banner", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Text {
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
        public override string ToString() => base.ToString();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [DesignerCategory("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ClonableEntity", Namespace = "http://schemas.vendor.example/2011/api")]
    public class ClonableEntity : SerializableObject {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Entity anyEntityField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<Entity> anyEntitiesField;
        
        public ClonableEntity() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual Entity AnyEntity {
            get {
                if ((this.anyEntityField == null)) {
                    this.anyEntityField = new Entity();
                    this.OnAfterPropertyChanged("anyEntityField", this);
                }
                return this.anyEntityField;
            }
            set {
                if ((this.anyEntityField != null)) {
                    if ((this.anyEntityField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("AnyEntity", this);
                        this.anyEntityField = value;
                        this.OnAfterPropertyChanged("AnyEntity", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("AnyEntity", this);
                    this.anyEntityField = value;
                    this.OnAfterPropertyChanged("AnyEntity", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AnyEntities", Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Collections.ObjectModel.ObservableCollection<Entity> AnyEntities {
            get {
                if ((this.anyEntitiesField == null)) {
                    this.anyEntitiesField = new System.Collections.ObjectModel.ObservableCollection<Entity>();
                    this.OnAfterPropertyChanged("anyEntitiesField", this);
                }
                return this.anyEntitiesField;
            }
            set {
                if ((this.anyEntitiesField != null)) {
                    if ((this.anyEntitiesField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("AnyEntities", this);
                        this.anyEntitiesField = value;
                        this.OnAfterPropertyChanged("AnyEntities", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("AnyEntities", this);
                    this.anyEntitiesField = value;
                    this.OnAfterPropertyChanged("AnyEntities", this);
                }
            }
        }
        public override string ToString() => base.ToString();
    }
}
