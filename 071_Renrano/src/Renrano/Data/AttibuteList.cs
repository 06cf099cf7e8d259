namespace Renrano.Data
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/AttributeLists.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("AttributeList", Namespace="http://tempuri.org/AttributeLists.xsd", IsNullable=false)]
    public class AttibuteList
    {
        private Attibute itemsField;
        private string nameField;

        public Attibute Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        public string Name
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/AttributeLists.xsd")]
    public class Attibute
    {
        private bool[] isDisplayField;
        private string[] nameField;
        private int[] orderField;

        [System.Xml.Serialization.XmlElementAttribute("IsDisplay")]
        public bool[] IsDisplay
        {
            get
            {
                return this.isDisplayField;
            }
            set
            {
                this.isDisplayField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Name")]
        public string[] Name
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

        [System.Xml.Serialization.XmlElementAttribute("Order")]
        public int[] Order
        {
            get
            {
                return this.orderField;
            }
            set
            {
                this.orderField = value;
            }
        }
    }
}
