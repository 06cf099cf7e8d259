namespace Renrano.Data
{
	using System.Linq;
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/Menu.xsd")]
	public class MenuElement
	{
		public MenuElement Clone()
        {
			var clone = this.MemberwiseClone() as MenuElement;
			while (clone != null)
			{
				if (clone.Child != null)
				{
					clone.Child = clone.Child.Select(a => a.Clone()).ToArray();
				}
				break;
			}
			return clone;
		}
		public MenuElement()
		{
			this.typeField = Data.MenuElementType.Command ;
		}
		
		private MenuElement[] childField;
		
		private string contentField;
		
		private MenuElementType typeField;
		
		[System.Xml.Serialization.XmlElementAttribute("Child")]
		public MenuElement[] Child {
			get {
				return this.childField;
			}
			set {
				this.childField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Content {
			get {
				return this.contentField;
			}
			set {
				this.contentField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(MenuElementType.Command)]
		public MenuElementType Type {
			get {
				return this.typeField;
			}
			set {
				this.typeField = value;
			}
		}
	}
	
}
