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
    [DataContractAttribute(Name="FileProfile", Namespace="http://schemas.zaldarel.com/2011")]
    [ProtoContract]
    public class FileProfile : Entity 
    {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Nullable<System.DateTime> createdAtField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Nullable<System.DateTime> modifiedAtField;
        
        [ProtoMember(1)]
        [XmlElementAttribute(IsNullable=true, Order=0)]
        [DataMember()]
        public virtual System.Nullable<System.DateTime> CreatedAt {
            get {
                return this.createdAtField;
            }
            set {
                if ((createdAtField.HasValue == true)) {
                    if ((createdAtField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("CreatedAt", this);
                        this.createdAtField = value;
                        this.OnAfterPropertyChanged("CreatedAt", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("CreatedAt", this);
                    this.createdAtField = value;
                    this.OnAfterPropertyChanged("CreatedAt", this);
                }
            }
        }

        [ProtoMember(2)]
        [XmlElementAttribute(IsNullable=true, Order=1)]
        [DataMember()]
        public virtual System.Nullable<System.DateTime> ModifiedAt {
            get {
                return this.modifiedAtField;
            }
            set {
                if ((modifiedAtField.HasValue == true)) {
                    if ((modifiedAtField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("ModifiedAt", this);
                        this.modifiedAtField = value;
                        this.OnAfterPropertyChanged("ModifiedAt", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("ModifiedAt", this);
                    this.modifiedAtField = value;
                    this.OnAfterPropertyChanged("ModifiedAt", this);
                }
            }
        }
    }
}
