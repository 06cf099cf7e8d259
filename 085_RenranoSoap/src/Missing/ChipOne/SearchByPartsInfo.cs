// Parts of the service contracts generated (svcutil) for the ChipOne web services that are not
// in the first commit: the message and data classes and the client that the files beside it name,
// with the members their callers use.
namespace Renrano.Soap.ChipOne.SearchByPartsInfo {

	/// <summary>
	/// What is known of one ChipOne part; ChipOneAPI fills it from the part-number search and keeps
	/// it in its cache.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SearchByPartsInfo.api.webService.action.userweb/xsd")]
	public class SearchByPartsInfoResponse : Renrano.Soap.Interface.ISerializedAt {
		/// <summary>
		/// The timestamp is an explicit interface member ignored by both XmlSerializer and data
		/// contract serialization. It is reachable only through an ISerializedAt cast and is never
		/// written to or read from the XML.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		System.DateTime Renrano.Soap.Interface.ISerializedAt.SerializedAt { get; set; }

		/// <summary>
		/// These members carry no element attributes, so XmlSerializer uses each property name as
		/// the element name and writes a null string by leaving its element out. Do not give an
		/// Order to only some members, because XmlSerializer rejects a type with mixed sequencing.
		/// </summary>
		public string error { get; set; }
		public string c1SPartNumber { get; set; }
		public string category1 { get; set; }
		public string category2 { get; set; }
		public string category3 { get; set; }
		public string currency { get; set; }
		public string dataSheet { get; set; }
		public string leadFree { get; set; }
		/// <summary>
		/// Numbers are nullable decimals, so a value the service leaves out stays null instead of
		/// becoming zero.
		/// </summary>
		public decimal? leadTime { get; set; }
		public string manufacturer { get; set; }
		public string manufacturerPartNumber { get; set; }
		public decimal? MOQ { get; set; }
		public string package { get; set; }
		/// <summary>
		/// Price breaks come as repeated price elements without a wrapper, and IsNullable=true lets
		/// a null entry be written as nil.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("price", IsNullable=true)]
		public SearchByPartsInfoPrice[] price { get; set; }
		public string roHS { get; set; }
		public decimal? SPQ { get; set; }
		public decimal? stock { get; set; }
		public string stockArea { get; set; }
	}

	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SearchByPartsInfo.api.webService.action.userweb/xsd")]
	public class SearchByPartsInfoPrice {
		/// <summary>
		/// Same price shape as the stock search, with Order placing priceBreak before unitPrice.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
		public decimal? priceBreak { get; set; }
		/// <summary>
		/// XmlSerializer sets this flag when the element is present and reads it before writing;
		/// false omits priceBreak.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool priceBreakSpecified { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
		public decimal? unitPrice { get; set; }
		/// <summary>
		/// Same flag for unitPrice, so a price sent as nil can be told apart from one not sent.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool unitPriceSpecified { get; set; }
	}

	/// <summary>
	/// Fault detail wrapper whose member keeps the wire name SearchByPartsInfoException under a
	/// Member-suffixed property.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="SearchByPartsInfoException", Namespace="http://SearchByPartsInfo.api.webService.action.userweb")]
	public class SearchByPartsInfoException : object, System.Runtime.Serialization.IExtensibleDataObject {
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		/// <summary>
		/// The full name is needed because the short name Exception here means the class below.
		/// </summary>
		private Renrano.Soap.ChipOne.SearchByPartsInfo.Exception SearchByPartsInfoExceptionField;

		/// <summary>
		/// Holds fault elements the contract does not know, so they are not lost.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get { return this.extensionDataField; }
			set { this.extensionDataField = value; }
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="SearchByPartsInfoException")]
		public Renrano.Soap.ChipOne.SearchByPartsInfo.Exception SearchByPartsInfoExceptionMember {
			get { return this.SearchByPartsInfoExceptionField; }
			set { this.SearchByPartsInfoExceptionField = value; }
		}
	}

	/// <summary>
	/// This class shadows System.Exception throughout this namespace, just as in the BOM search
	/// namespace.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="Exception", Namespace="http://SearchByPartsInfo.api.webService.action.userweb")]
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

	/// <summary>
	/// The request sends the partner ID first and the part number second.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="doExecute", WrapperNamespace="http://SearchByPartsInfo.api.webService.action.userweb", IsWrapped=true)]
	public class doExecuteRequest {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SearchByPartsInfo.api.webService.action.userweb", Order=0)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string strPartnerID;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SearchByPartsInfo.api.webService.action.userweb", Order=1)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string strC1SPartNumber;

		public doExecuteRequest() {
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="doExecuteResponse", WrapperNamespace="http://SearchByPartsInfo.api.webService.action.userweb", IsWrapped=true)]
	public class doExecuteResponse {
		/// <summary>
		/// The whole part record comes back as one return element.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SearchByPartsInfo.api.webService.action.userweb", Order=0)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public SearchByPartsInfoResponse @return;

		/// <summary>
		/// The serializer creates the reply through this public parameterless constructor.
		/// </summary>
		public doExecuteResponse() {
		}
	}
}
