using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml;
#pragma warning disable CS1591
namespace Renrano.Data.Web{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/api", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NodeProfile", Namespace="http://schemas.zaldarel.com/2011/api")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserProfile))]
    [System.Runtime.Serialization.KnownType(typeof(UserProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SectionProfile))]
    [System.Runtime.Serialization.KnownType(typeof(SectionProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TeamProfile))]
    [System.Runtime.Serialization.KnownType(typeof(TeamProfile))]
    public class NodeProfile : Renrano.Data.Web.AbstractHeader
    {

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string typeField;

        public NodeProfile()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                if (((this.typeField == null) 
                            || (this.typeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Type", this);
                    this.typeField = value;
                    this.OnAfterPropertyChanged("Type", this);
                }
            }
        }

        public override System.String ToString() => base.ToString();
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/api", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SectionProfile", Namespace="http://schemas.zaldarel.com/2011/api")]
    public class SectionProfile : NodeProfile
    {
        public override String ToString() => base.ToString();

        public SectionProfile()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/api", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TeamProfile", Namespace="http://schemas.zaldarel.com/2011/api")]
    public class TeamProfile : NodeProfile
    {
        public override String ToString() => base.ToString();

        public TeamProfile()
        {
        }
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/api", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Favorite", Namespace="http://schemas.zaldarel.com/2011/api")]
    public class Favorite : RequestBase
    {

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string partsIDField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string partsVersionField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string typeField;

        public Favorite()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string PartsID
        {
            get
            {
                return this.partsIDField;
            }
            set
            {
                if (((this.partsIDField == null) 
                            || (this.partsIDField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("PartsID", this);
                    this.partsIDField = value;
                    this.OnAfterPropertyChanged("PartsID", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string PartsVersion
        {
            get
            {
                return this.partsVersionField;
            }
            set
            {
                if (((this.partsVersionField == null) 
                            || (this.partsVersionField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("PartsVersion", this);
                    this.partsVersionField = value;
                    this.OnAfterPropertyChanged("PartsVersion", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                if (((this.typeField == null) 
                            || (this.typeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Type", this);
                    this.typeField = value;
                    this.OnAfterPropertyChanged("Type", this);
                }
            }
        }

        public override System.String ToString() => base.ToString();
    }
}
