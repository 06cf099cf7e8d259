namespace Renrano.Data
{

    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.vendor.example/SchematicHeader.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.vendor.example/SchematicHeader.xsd", IsNullable = false)]
    public class Header
    {

        private System.Nullable<System.DateTime> updatedDateField;

        private System.Nullable<System.DateTime> creationDateField;

        private string versionField;

        private string fileTypeField;

        public Header() : this(Type.EditType.NoneEdit)
        {
        }

        public Header(Type.EditType editType)
        {
            Version = "1.0.0.0";
            FileType = editType.ToString();
        }

        private static System.Xml.Serialization.XmlSerializer _headerSerializer = 
            new System.Xml.Serialization.XmlSerializer(typeof(Header));

        #region Serialize・Desirialize

        public string Serialize()
        {
            string result;
            using (var sw = new System.IO.StringWriter())
            {
                _headerSerializer.Serialize(sw, this);
                result = sw.ToString();
            }
            return result;
        }
        #endregion

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> UpdatedDate
        {
            get
            {
                return this.updatedDateField;
            }
            set
            {
                this.updatedDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> CreationDate
        {
            get
            {
                return this.creationDateField;
            }
            set
            {
                this.creationDateField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FileType
        {
            get
            {
                return this.fileTypeField;
            }
            set
            {
                this.fileTypeField = value;
            }
        }
    }
}
