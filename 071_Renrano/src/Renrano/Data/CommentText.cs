using System;
using System.Xml.Serialization;
using Renrano.Type;

namespace Renrano.Data
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = AbstractData.SchemaNamespace)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = AbstractData.SchemaNamespace, IsNullable = true)]
    [ProtoBuf.ProtoContract]
    [System.Runtime.Serialization.DataContract(Name = "CommentText", Namespace = AbstractData.SchemaNamespace)]
    public class CommentText : Text
    {
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Int32 layerField;


        #region IEntity members

        protected override void OnAfterPropertyChanged(String propertyName, EntityBase sender)
        {
            base.OnAfterPropertyChanged(propertyName, sender);
        }
        #endregion

        /// <remarks/>
        public CommentText()
        {
        }

        /// <remarks/>
        [XmlElement(Order = 0)]
        [ProtoBuf.ProtoMember(1)]
        [System.Runtime.Serialization.DataMember]
        public virtual Int32 Layer
        {
            get
            {
                return this.layerField;
            }
            set
            {
                if ((this.layerField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Layer", this);
                    this.layerField = value;
                    this.OnAfterPropertyChanged("Layer", this);
                }
            }
        }
    }
}
