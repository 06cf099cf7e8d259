// Parts of the service contracts generated (svcutil) for the ChipOne web services that are not
// in the first commit: the message and data classes and the client that the files beside it name,
// with the members their callers use.
namespace Renrano.Soap.ChipOne.SearchByC1SPartNumber {

	/// <summary>
	/// One stock record. Every number is a nullable decimal, so an absent value stays null rather
	/// than zero, and a null is written as xsi:nil.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SearchByC1SPartNumber.api.webService.action.userweb/xsd")]
	public class SearchByC1SPartNumberStock {
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
		public decimal? MOQ { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
		public decimal? SPQ { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
		public decimal? leadTime { get; set; }
		/// <summary>
		/// Each price break appears as a repeated price element with no wrapper.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("price", IsNullable=true, Order=3)]
		public SearchByC1SPartNumberPrice[] price { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
		public decimal? quantity { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
		public string stockArea { get; set; }
	}

	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SearchByC1SPartNumber.api.webService.action.userweb/xsd")]
	public class SearchByC1SPartNumberPrice {
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
		public decimal? priceBreak { get; set; }
		/// <summary>
		/// XmlSerializer pairs a bool carrying the Specified suffix with the member of the same
		/// base name. When reading, it sets the flag to true only if the element was present; when
		/// writing, false leaves priceBreak out. XmlIgnore only keeps the flag itself off the wire.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool priceBreakSpecified { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
		public decimal? unitPrice { get; set; }
		/// <summary>
		/// Same pairing for unitPrice. Check this flag, not just the null, to know whether the
		/// element came at all.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool unitPriceSpecified { get; set; }
	}

	/// <summary>
	/// The request holds just the partner ID and the part number, in that order.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="doExecute", WrapperNamespace="http://SearchByC1SPartNumber.api.webService.action.userweb", IsWrapped=true)]
	public class doExecuteRequest {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SearchByC1SPartNumber.api.webService.action.userweb", Order=0)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string strPartnerID;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SearchByC1SPartNumber.api.webService.action.userweb", Order=1)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string strC1SPartNumber;

		public doExecuteRequest() {
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="doExecuteResponse", WrapperNamespace="http://SearchByC1SPartNumber.api.webService.action.userweb", IsWrapped=true)]
	public class doExecuteResponse {
		/// <summary>
		/// The whole reply body arrives as the single return element.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SearchByC1SPartNumber.api.webService.action.userweb", Order=0)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public SearchByC1SPartNumberResponse @return;

		public doExecuteResponse() {
		}
	}

	/// <summary>
	/// Like the BOM search client, this client is built from a caller-supplied binding and address.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class SearchByC1SPartNumberPortTypeClient : System.ServiceModel.ClientBase<SearchByC1SPartNumberPortType>, SearchByC1SPartNumberPortType {

		public SearchByC1SPartNumberPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
				base(binding, remoteAddress) {
		}

		doExecuteResponse SearchByC1SPartNumberPortType.doExecute(doExecuteRequest request) {
			return base.Channel.doExecute(request);
		}

		/// <summary>
		/// Wraps the two strings in a request and sends it through the interface member above. It
		/// returns the unwrapped reply, which is null when the return element was nil.
		/// </summary>
		public SearchByC1SPartNumberResponse doExecute(string strPartnerID, string strC1SPartNumber) {
			doExecuteRequest inValue = new doExecuteRequest();
			inValue.strPartnerID = strPartnerID;
			inValue.strC1SPartNumber = strC1SPartNumber;
			doExecuteResponse retVal = ((SearchByC1SPartNumberPortType)(this)).doExecute(inValue);
			return retVal.@return;
		}
	}
}
