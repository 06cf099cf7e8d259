using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using ProtoBuf;
using Utf8Json;

namespace Renrano.Data.Web
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.vendor.example/2011/api", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PartsResponse", Namespace = "http://schemas.vendor.example/2011/api")]
    public class PartsResponse : RequestBase
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private Header headerField;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private Contents contentsField;

        [System.Xml.Serialization.XmlElement(Order = 0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual Header Header
        {
            get
            {
                if (this.headerField == null)
                {
                    this.headerField = new Header();
                    this.OnAfterPropertyChanged("headerField", this);
                }
                return this.headerField;
            }
            set
            {
                if (this.headerField == null || !this.headerField.Equals(value))
                {
                    this.OnBeforePropertyChanged("Header", this);
                    this.headerField = value;
                    this.OnAfterPropertyChanged("Header", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual Contents Contents
        {
            get
            {
                if (this.contentsField == null)
                {
                    this.contentsField = new Contents();
                    this.OnAfterPropertyChanged("contentsField", this);
                }
                return this.contentsField;
            }
            set
            {
                if (this.contentsField == null || !this.contentsField.Equals(value))
                {
                    this.OnBeforePropertyChanged("Contents", this);
                    this.contentsField = value;
                    this.OnAfterPropertyChanged("Contents", this);
                }
            }
        }

        [ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public string RequestUri { get; set; }
        [ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Parameter RequestParameter { get; set; }
        [ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public byte[] Body { get; set; }

        public IEnumerable<AbstractHeader> EachAbstractHeaderContents()
        {
            return this.EachContents().OfType<AbstractHeader>();
        }

        public IEnumerable<EntityBase> EachContents()
        {
            Contents contents = this.Contents;
            foreach (Attribute item in contents.Attribute)
                yield return item;
            foreach (Directory item in contents.Directory)
                yield return item;
            foreach (Pin item in contents.Pin)
                yield return item;
            foreach (Symbol item in contents.Symbol)
                yield return item;
            foreach (Library item in contents.Library)
                yield return item;
            foreach (FootPrint item in contents.FootPrint)
                yield return item;
            foreach (IPCFootPrint item in contents.IPCFootPrint)
                yield return item;
            foreach (PortPin item in contents.PortPin)
                yield return item;
            foreach (PowerPin item in contents.PowerPin)
                yield return item;
            foreach (Frame item in contents.Frame)
                yield return item;
            foreach (Environment item in contents.Environment)
                yield return item;
            foreach (LastModifed item in contents.LastModifed)
                yield return item;
            foreach (Project item in contents.Project)
                yield return item;
            foreach (ProjectBone item in contents.ProjectBone)
                yield return item;
            foreach (ProjectNode item in contents.ProjectNode)
                yield return item;
            foreach (User item in contents.User)
                yield return item;
            foreach (License item in contents.License)
                yield return item;
            if (contents.Token != null)
                yield return contents.Token;
            if (contents.TeamNode != null)
                yield return contents.TeamNode;
            if (contents.UserProfile != null)
                yield return contents.UserProfile;
            if (contents.ActivityLog != null)
                yield return contents.ActivityLog;
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
