namespace Renrano.Data {
	using System.Xml.Serialization;
	using System;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="BomSettingAttributeHeader", Namespace="http://schemas.vendor.example/2011")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.vendor.example/2011")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class BomSettingAttributeHeader : Entity {

		private string attributeNameField;

		private bool isVisibleField;

		private double columnLengthField;

		public BomSettingAttributeHeader(EditableBomSettingAttribute other) {
			if(other == null)
				return;
			AttributeName = other.AttributeName;
			IsVisible = other.IsVisible;
			ColumnLength = other.ColumnLength;
		}
		public BomSettingAttributeHeader() {
			columnLengthField = 100D;
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string AttributeName {
			get {
				return this.attributeNameField;
			}
			set {
				if ((this.attributeNameField != null)) {
					if ((this.attributeNameField.Equals(value) != true)) {
						this.OnBeforePropertyChanged("AttributeName", this);
						this.attributeNameField = value;
						this.OnAfterPropertyChanged("AttributeName", this);
					}
				}
				else {
					this.OnBeforePropertyChanged("AttributeName", this);
					this.attributeNameField = value;
					this.OnAfterPropertyChanged("AttributeName", this);
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool IsVisible {
			get {
				return this.isVisibleField;
			}
			set {
				if ((this.isVisibleField.Equals(value) != true)) {
					this.OnBeforePropertyChanged("IsVisible", this);
					this.isVisibleField = value;
					this.OnAfterPropertyChanged("IsVisible", this);
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public double ColumnLength {
			get {
				return this.columnLengthField;
			}
			set {
				if ((this.columnLengthField.Equals(value) != true)) {
					this.OnBeforePropertyChanged("ColumnLength", this);
					this.columnLengthField = value;
					this.OnAfterPropertyChanged("ColumnLength", this);
				}
			}
		}
	}
}
