namespace Renrano.Data
{
    using System.ComponentModel;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cad-vendor.example/DestinationPlace.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.cad-vendor.example/DestinationPlace.xsd", IsNullable = false)]
    public class DestinationPlace
    {
        private DestinationPlaceName[] nameField;

        [System.Xml.Serialization.XmlElementAttribute("Name", IsNullable = true)]
        public DestinationPlaceName[] Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cad-vendor.example/DestinationPlace.xsd")]
    public class DestinationPlaceName
    {
        private string commentField;
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Comment
        {
            get
            {
                return this.commentField;
            }
            set
            {
                this.commentField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
