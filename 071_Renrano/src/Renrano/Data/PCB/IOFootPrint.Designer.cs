namespace Renrano.Data.PCB {
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using ProtoBuf;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="IOFootPrint", Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [ProtoContract()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IOFootPrint : SerializableObject, Renrano.Data.Interface.IModel, Renrano.Data.Interface.IForceObject {
        
        public const string EnvironmentProperty = "Environment";
        
        protected PCBEnvironment _Environment;
        
        protected Renrano.Data.Web.AbstractHeader _header;
        
        private FootPrint footPrintField;
        
        public IOFootPrint(IOFootPrintDto dto) {
            this.Environment = dto.Environment;
            this.FootPrint = dto.FootPrint;
        }
        
        public IOFootPrint() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual PCBEnvironment Environment {
            get {
                return this._Environment;
            }
            set {
                if ((value == this._Environment)) {
                    return;
                }
                this.OnBeforePropertyChanged(EnvironmentProperty, this);
                this._Environment = value;
                this.OnAfterPropertyChanged(EnvironmentProperty, this);
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FootPrint FootPrint {
            get {
                if ((this.footPrintField == null)) {
                    this.footPrintField = new FootPrint();
                    this.OnAfterPropertyChanged("footPrintField", this);
                }
                return this.footPrintField;
            }
            set {
                if ((this.footPrintField == null) 
                            || (this.footPrintField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("FootPrint", this);
                    this.footPrintField = value;
                    this.OnAfterPropertyChanged("FootPrint", this);
                }
            }
        }
        
        /// <summary>
        /// プロパティ「Name」の getter です。
        /// </summary>
        public string Name {
            get {
                return FootPrint?.Name;
            }
            set {
                if ((FootPrint != null)) {
                    FootPrint.Name = value;
                }
            }
        }
        
        /// <summary>
        /// プロパティ「Path」の getter です。
        /// </summary>
        public string Path {
            get {
                return FootPrint?.Path;
            }
            set {
                if ((FootPrint != null)) {
                    FootPrint.Path = value;
                }
            }
        }
        
        public IOFootPrint Clone(bool refresh) {
            var result = Clone() as IOFootPrint;
            if ((this.FootPrint != null)) {
                result.FootPrint = this.FootPrint.Clone(refresh) as FootPrint;
            }
            return result;
        }
        
        [ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Renrano.Data.Web.AbstractHeader Header {
            get {
                return (_header = (_header ?? (CreateHeader())));
            }
            set {
                _header = value;
            }
        }
        
        public Renrano.Data.Web.AbstractHeader CreateHeader() {
            Renrano.Data.IO.Parts.Header header = Renrano.Data.IO.Parts.Header.Create(this.Path, this.Name);
            
            if ((header == null)) {
                header = new Renrano.Data.IO.Parts.Header_objs(Renrano.Data.IO.Parts.Header.Spatials.local, Renrano.Data.IO.Parts.Header.SubTypes.foot_prints);
            }
            using (var autoNotFound = Renrano.Utility.InvalidUnknownModelException.Off.CreateSection_Change(true)) {
                return (Renrano.Data.IO.Parts.At(header) ?? header.CreateNotFoundObject() as Renrano.Data.Web.AbstractHeader);
            }
        }
        
        public void Save() {
            this.Save(Renrano.Data.IO.Parts.DefaultIO);
        }
        
        public virtual void Save(Renrano.Data.Interface.IPartsIO io) {
            Renrano.Data.Web.FootPrint footPrint = (Renrano.Data.Web.FootPrint)Header;
            footPrint.RemoveMetaValue(Renrano.Data.Web.Meta.Types.module);
            footPrint.Attributes.Clear();
            foreach (var item in FootPrint.SharedInnerObjects.AttributeTexts) {
                footPrint.Attributes.Add(new Renrano.Data.Web.AttributeAssign() { AttributeName = item.SharedAttribute, Value = item.SharedText, Visible = item.SharedVisible });
            }
            using (var stream = Renrano.Utility.Cache.TemporaryMemoryStore.Create(Renrano.Utility.Cache.TemporaryMemoryStore.StoredType.json)) {
                using (System.IO.Stream data = stream.CreateStreamWriter()) {
                    SerializeXml(data);
                }//using (System.IO.Stream
                var outHeader = Renrano.Data.Extension.IPartsIO_v6_extensions_.Save(io, footPrint, null, stream);
                if ((outHeader != null) 
                            == false) {
                    return;
                }
                this.Name = footPrint.Name;
                this.Path = footPrint.Path;
            }//using (Renrano.Utility.
        }
    }
}
