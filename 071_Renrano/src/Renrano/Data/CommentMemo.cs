using System;

namespace Renrano.Data
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = AbstractData.SchemaNamespace)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = AbstractData.SchemaNamespace, IsNullable = true)]
    [ProtoBuf.ProtoContract]
    [System.Runtime.Serialization.DataContract(Name = "CommentMemo", Namespace = AbstractData.SchemaNamespace)]
    public class CommentMemo : Note
    {
        #region IEntity members

        protected override void OnAfterPropertyChanged(String propertyName, EntityBase sender)
        {
            base.OnAfterPropertyChanged(propertyName, sender);
        }
        #endregion

        /// <remarks/>
        public CommentMemo()
        {
        }
    }
}
