// Parts of the service contracts generated (svcutil) for the ChipOne web services that are not
// in the first commit: the message and data classes and the client that the files beside it name,
// with the members their callers use.
namespace Renrano.Soap.ChipOne.SearchByBom {

	/// <summary>
	/// One line of the bill of materials sent to the BOM search.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SearchByBom.api.webService.action.userweb/xsd")]
	public class SearchByBomParts {
		/// <summary>
		/// The Order values fix the sequence of elements on the wire. IsNullable=true makes
		/// XmlSerializer write a null string as an element marked xsi:nil instead of leaving it
		/// out.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
		public string Reference { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
		public string syk_bom_meisai { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
		public string syk_c1s_part_id { get; set; }
		/// <summary>
		/// This int is not nullable, so it is always sent, as 0 when never set.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public int syk_insuu { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
		public string syk_usr_mfr_nm { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
		public string syk_usr_part_nm { get; set; }
	}

	/// <summary>
	/// Reply of the BOM search: the page that shows the result, or an error.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SearchByBom.api.webService.action.userweb/xsd")]
	public class SearchByBomResponse {
		/// <summary>
		/// All three reply fields are plain strings that may be nil. Nothing here interprets error
		/// or status, so the caller has to check them.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
		public string error { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
		public string redirectURL { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
		public string status { get; set; }
	}

	/// <summary>
	/// Fault detail for the BOM search. It wraps one Exception whose Message carries the service's
	/// text.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="SearchByBomException", Namespace="http://SearchByBom.api.webService.action.userweb")]
	public class SearchByBomException : object, System.Runtime.Serialization.IExtensibleDataObject {
		/// <summary>
		/// Through IExtensibleDataObject, elements the contract does not know are kept here, so
		/// they survive a read followed by a write.
		/// </summary>
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		/// <summary>
		/// The full name is needed because inside this namespace the short name Exception means the
		/// class below, not System.Exception.
		/// </summary>
		private Renrano.Soap.ChipOne.SearchByBom.Exception SearchByBomExceptionField;

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get { return this.extensionDataField; }
			set { this.extensionDataField = value; }
		}

		/// <summary>
		/// The data member keeps the wire name SearchByBomException while the property gets a
		/// Member suffix, because C# forbids a member named like its enclosing type.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="SearchByBomException")]
		public Renrano.Soap.ChipOne.SearchByBom.Exception SearchByBomExceptionMember {
			get { return this.SearchByBomExceptionField; }
			set { this.SearchByBomExceptionField = value; }
		}
	}

	/// <summary>
	/// A class named Exception here shadows System.Exception, so any use of the short name within
	/// this namespace refers to this data class.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="Exception", Namespace="http://SearchByBom.api.webService.action.userweb")]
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
	/// This is a wrapped message contract: the body is one doExecute element holding the members
	/// below in their Order.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="doExecute", WrapperNamespace="http://SearchByBom.api.webService.action.userweb", IsWrapped=true)]
	public class doExecuteRequest {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SearchByBom.api.webService.action.userweb", Order=0)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string strPartnerID;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SearchByBom.api.webService.action.userweb", Order=1)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string strProjectNo;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SearchByBom.api.webService.action.userweb", Order=2)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string strProjectName;

		/// <summary>
		/// The array has no wrapper element. Each item is written as its own repeated parts
		/// element, and an empty array sends none.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SearchByBom.api.webService.action.userweb", Order=3)]
		[System.Xml.Serialization.XmlElementAttribute("parts", IsNullable=true)]
		public SearchByBomParts[] parts;

		/// <summary>
		/// XmlSerializer needs a public parameterless constructor to create the message, so this
		/// one must stay.
		/// </summary>
		public doExecuteRequest() {
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="doExecuteResponse", WrapperNamespace="http://SearchByBom.api.webService.action.userweb", IsWrapped=true)]
	public class doExecuteResponse {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SearchByBom.api.webService.action.userweb", Order=0)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public SearchByBomResponse @return;

		public doExecuteResponse() {
		}
	}

	/// <summary>
	/// Takes one message code and answers with a string. The client below exposes it only through
	/// the interface, so a caller must cast to SearchByBomPortType to use it.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="getMsgAsString", WrapperNamespace="http://SearchByBom.api.webService.action.userweb", IsWrapped=true)]
	public class getMsgAsStringRequest {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SearchByBom.api.webService.action.userweb", Order=0)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string strMsgCode;

		public getMsgAsStringRequest() {
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="getMsgAsStringResponse", WrapperNamespace="http://SearchByBom.api.webService.action.userweb", IsWrapped=true)]
	public class getMsgAsStringResponse {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SearchByBom.api.webService.action.userweb", Order=0)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string @return;

		public getMsgAsStringResponse() {
		}
	}

	/// <summary>
	/// Only a binding-and-address constructor exists, so the endpoint settings always come from the
	/// caller.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class SearchByBomPortTypeClient : System.ServiceModel.ClientBase<SearchByBomPortType>, SearchByBomPortType {

		public SearchByBomPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
				base(binding, remoteAddress) {
		}

		/// <summary>
		/// The explicit implementation just hands the message to the channel that ClientBase
		/// provides.
		/// </summary>
		doExecuteResponse SearchByBomPortType.doExecute(doExecuteRequest request) {
			return base.Channel.doExecute(request);
		}

		/// <summary>
		/// Packs the four arguments into one request and calls through the interface cast so that
		/// the explicit member above runs. It returns the unwrapped reply; a nil return element
		/// comes back as null.
		/// </summary>
		public SearchByBomResponse doExecute(string strPartnerID, string strProjectNo, string strProjectName, SearchByBomParts[] parts) {
			doExecuteRequest inValue = new doExecuteRequest();
			inValue.strPartnerID = strPartnerID;
			inValue.strProjectNo = strProjectNo;
			inValue.strProjectName = strProjectName;
			inValue.parts = parts;
			doExecuteResponse retVal = ((SearchByBomPortType)(this)).doExecute(inValue);
			return retVal.@return;
		}

		/// <summary>
		/// Forwards to the channel like doExecute, but no unpacked overload exists, so callers
		/// build getMsgAsStringRequest themselves.
		/// </summary>
		getMsgAsStringResponse SearchByBomPortType.getMsgAsString(getMsgAsStringRequest request) {
			return base.Channel.getMsgAsString(request);
		}
	}
}
