namespace Renrano.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;


    /// <summary>
    /// Class DeviceBlockEntity.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Name=@"DeviceBlockEntity", Namespace="http://schemas.vendor.example/2011")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [Serializable()]
    [XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [ProtoBuf.ProtoContract()]
    public class DeviceBlockEntity : SerializableObject
    {
    
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string idField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private DataDictionary objectsField;
        
        public DeviceBlockEntity()
        {
        }
        
        /// <summary>
        /// ID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [ProtoBuf.ProtoMemberAttribute(1)]
        public virtual string ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                if ((this.idField != null))
                {
                    if (this.idField.Equals(value))
                    {
                        return;
                    }
                    else
                    {
                        this.OnBeforePropertyChanged("ID", this);
                        this.idField = value;
                        this.OnAfterPropertyChanged("ID", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("ID", this);
                    this.idField = value;
                    this.OnAfterPropertyChanged("ID", this);
                }
            }
        }

        /// <summary>
        /// Objects.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        [ProtoBuf.ProtoMemberAttribute(2)]
        public virtual DataDictionary Objects
        {
            get
            {
                return this.objectsField;
            }
            set
            {
                if ((this.objectsField != null))
                {
                    if (this.objectsField.Equals((object) value))
                    {
                        return;
                    }
                    else
                    {
                        this.OnBeforePropertyChanged("Objects", this);
                        this.objectsField = value;
                        this.OnAfterPropertyChanged("Objects", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Objects", this);
                    this.objectsField = value;
                    this.OnAfterPropertyChanged("Objects", this);
                }
            }
        }
    }
}
