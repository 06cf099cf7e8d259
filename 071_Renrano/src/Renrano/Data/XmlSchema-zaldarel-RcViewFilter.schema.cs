using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

using Renrano.Utility;
using Renrano.Utility.Collection;
using ProtoBuf;
using System.Runtime.Serialization;

namespace Renrano.Data
{
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011")]
    [XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011", IsNullable=true)]
    [DataContractAttribute(Name="RcViewFilter", Namespace="http://schemas.zaldarel.com/2011")]
    public class RcViewFilter : SerializableObject 
    {
        
        private string filterXmlStringField;
        
        [DataMember()]
        public string FilterXmlString {
            get {
                return this.filterXmlStringField;
            }
            set {
                if ((filterXmlStringField != null)) {
                    if ((filterXmlStringField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("FilterXmlString", this);
                        this.filterXmlStringField = value;
                        this.OnAfterPropertyChanged("FilterXmlString", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("FilterXmlString", this);
                    this.filterXmlStringField = value;
                    this.OnAfterPropertyChanged("FilterXmlString", this);
                }
            }
        }
    }
}
