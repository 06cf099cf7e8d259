namespace Renrano.Soap.ChipOne.SearchByC1SPartNumber {

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="SearchByC1SPartNumberException", Namespace="http://SearchByC1SPartNumber.api.webService.action.userweb")]
	public class SearchByC1SPartNumberException : object, System.Runtime.Serialization.IExtensibleDataObject {
		
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		private Renrano.Soap.ChipOne.SearchByC1SPartNumber.Exception SearchByC1SPartNumberExceptionField;
		
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this.extensionDataField;
			}
			set {
				this.extensionDataField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Name="SearchByC1SPartNumberException")]
		public Renrano.Soap.ChipOne.SearchByC1SPartNumber.Exception SearchByC1SPartNumberExceptionMember {
			get {
				return this.SearchByC1SPartNumberExceptionField;
			}
			set {
				this.SearchByC1SPartNumberExceptionField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="Exception", Namespace="http://SearchByC1SPartNumber.api.webService.action.userweb")]
	public class Exception : object, System.Runtime.Serialization.IExtensibleDataObject {
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		private string MessageField;

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this.extensionDataField;
			}
			set {
				this.extensionDataField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Message {
			get {
				return this.MessageField;
			}
			set {
				this.MessageField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SearchByC1SPartNumber.api.webService.action.userweb/xsd")]
	[System.Serializable()]
	public class SearchByC1SPartNumberResponse {
		
		private string errorField;
		
		private SearchByC1SPartNumberParts[] partsField;
		
		private string statusField;

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
		public string error {
			get {
				return this.errorField;
			}
			set {
				this.errorField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("parts", IsNullable=true, Order=1)]
		public SearchByC1SPartNumberParts[] parts {
			get {
				return this.partsField;
			}
			set {
				this.partsField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
		public string status {
			get {
				return this.statusField;
			}
			set {
				this.statusField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SearchByC1SPartNumber.api.webService.action.userweb/xsd")]
	public class SearchByC1SPartNumberParts {
		
		private string c1SPartNumberField;
		
		private string category1Field;
		
		private string category2Field;
		
		private string category3Field;
		
		private string currencyField;
		
		private string dataSheetField;
		
		private string decriptionField;
		
		private string leadFreeField;
		
		private string manufacturerField;
		
		private string manufacturerPartNumberField;
		
		private string packageField;
		
		private string roHSField;
		
		private SearchByC1SPartNumberStock[] stockField;
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
		public string c1SPartNumber {
			get {
				return this.c1SPartNumberField;
			}
			set {
				this.c1SPartNumberField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
		public string category1 {
			get {
				return this.category1Field;
			}
			set {
				this.category1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
		public string category2 {
			get {
				return this.category2Field;
			}
			set {
				this.category2Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
		public string category3 {
			get {
				return this.category3Field;
			}
			set {
				this.category3Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
		public string currency {
			get {
				return this.currencyField;
			}
			set {
				this.currencyField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
		public string dataSheet {
			get {
				return this.dataSheetField;
			}
			set {
				this.dataSheetField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
		public string decription {
			get {
				return this.decriptionField;
			}
			set {
				this.decriptionField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
		public string leadFree {
			get {
				return this.leadFreeField;
			}
			set {
				this.leadFreeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
		public string manufacturer {
			get {
				return this.manufacturerField;
			}
			set {
				this.manufacturerField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
		public string manufacturerPartNumber {
			get {
				return this.manufacturerPartNumberField;
			}
			set {
				this.manufacturerPartNumberField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
		public string package {
			get {
				return this.packageField;
			}
			set {
				this.packageField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
		public string roHS {
			get {
				return this.roHSField;
			}
			set {
				this.roHSField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("stock", IsNullable=true, Order=12)]
		public SearchByC1SPartNumberStock[] stock {
			get {
				return this.stockField;
			}
			set {
				this.stockField = value;
			}
		}
	}
}
