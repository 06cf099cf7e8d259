namespace Renrano.Data {
	using Renrano.Data;
	using System.Xml.Serialization;
	using System;
	using Renrano.Utility.Extension;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
	[System.Runtime.Serialization.DataContractAttribute(Name="AbsoluteFileIdentifier", Namespace="http://schemas.vendor.example/2011")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class AbsoluteFileIdentifier : AbstractDataIdentifier {

		private string absolutePathField;

		public string GetFullPath() {
			return this.AbsolutePath + "\\" + Name;
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string AbsolutePath {
			get {
				return this.absolutePathField;
			}
			set {
				if ((this.absolutePathField != null)) {
					if ((this.absolutePathField.Equals(value) != true)) {
						this.OnBeforePropertyChanged("AbsolutePath", this);
						this.absolutePathField = value;
						this.OnAfterPropertyChanged("AbsolutePath", this);
					}
				}
				else {
					this.OnBeforePropertyChanged("AbsolutePath", this);
					this.absolutePathField = value;
					this.OnAfterPropertyChanged("AbsolutePath", this);
				}
			}
		}
	}
}
