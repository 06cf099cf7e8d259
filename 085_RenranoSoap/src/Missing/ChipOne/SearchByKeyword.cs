// Parts of the service contracts generated (svcutil) for the ChipOne web services that are not
// in the first commit: the message and data classes and the client that the files beside it name,
// with the members their callers use.
namespace Renrano.Soap.ChipOne.SearchByKeyword {

	/// <summary>
	/// One page of the keyword search; SearchedAll is set by ChipOneAPI when no further page is
	/// to be asked for.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SearchByKeyword.api.webService.action.userweb/xsd")]
	public class SearchByKeywordResponse {
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
		public string error { get; set; }
		[System.Xml.Serialization.XmlElementAttribute("parts", IsNullable=true, Order=1)]
		public SearchByKeywordParts[] parts { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
		public string status { get; set; }
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SearchedAll { get; set; }
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="SearchByKeywordException", Namespace="http://SearchByKeyword.api.webService.action.userweb")]
	public class SearchByKeywordException : object, System.Runtime.Serialization.IExtensibleDataObject {
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		private Renrano.Soap.ChipOne.SearchByKeyword.Exception SearchByKeywordExceptionField;

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get { return this.extensionDataField; }
			set { this.extensionDataField = value; }
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="SearchByKeywordException")]
		public Renrano.Soap.ChipOne.SearchByKeyword.Exception SearchByKeywordExceptionMember {
			get { return this.SearchByKeywordExceptionField; }
			set { this.SearchByKeywordExceptionField = value; }
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="Exception", Namespace="http://SearchByKeyword.api.webService.action.userweb")]
	public class Exception : object, System.Runtime.Serialization.IExtensibleDataObject {
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		private string MessageField;

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get { return this.extensionDataField; }
			set { this.extensionDataField = value; }
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Message {
			get { return this.MessageField; }
			set { this.MessageField = value; }
		}
	}
}
