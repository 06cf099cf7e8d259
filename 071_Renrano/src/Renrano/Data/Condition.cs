namespace Renrano.Data
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="Condition", Namespace="http://schemas.vendor.example/2011")]
    public class Condition : Entity
    {

        private string attributeField;

        private string valueField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Attribute
        {
        	get
        	{
		       return this.attributeField ;
		     }
        	set
        	{
        		if (((this.attributeField == null) 
						|| this.attributeField.Equals(value) != true))
				{
        	        this.OnBeforePropertyChanged("Attribute", this);
		          this.attributeField = value;
		          this.OnAfterPropertyChanged("Attribute", this);
				}
		     }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value
        {
        	get
        	{
		       return this.valueField ;
		     }
        	set
        	{
        		if (((this.valueField == null) 
						|| this.valueField.Equals(value) != true))
				{
        	        this.OnBeforePropertyChanged("Value", this);
		          this.valueField = value;
		          this.OnAfterPropertyChanged("Value", this);
				}
		     }
        }
        
        public Condition(string attribute, string value)
        {
            this.Attribute = attribute;
            this.Value = value;
        }

        public Condition()
        {   }
    }
}
