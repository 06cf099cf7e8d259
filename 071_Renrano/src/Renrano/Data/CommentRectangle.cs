using ProtoBuf;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Renrano.Data
{
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [DataContract(Name = "CommentRectangle", Namespace = "http://schemas.vendor.example/2011")]
    [ProtoContract()]
    public class CommentRectangle : Rectangle
    {
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private Int32 layerField;

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            switch (propertyName)
            {
                case "Layer":
                    break;
            }
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        public CommentRectangle()
        {
        }

        [XmlElementAttribute(Order=0)]
        [ProtoMember(1)]
        [DataMember()]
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
