namespace Renrano.Soap.ChipOne.SearchByKeyword {
	using System.Diagnostics;
	using System.Linq;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SearchByKeyword.api.webService.action.userweb/xsd")]
	[System.Serializable()]
	public class SearchByKeywordParts {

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

		private SearchByKeywordStock[] stockField;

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
		public SearchByKeywordStock[] stock {
			get {
				return this.stockField;
			}
			set {
				this.stockField = value;
			}
		}

		public SearchByKeywordStock GetCheapestStockInfo() {
			if(this.stockField == null || !this.stockField.Any()) {
				return null;
			}

			var cheapestInfo = this.stockField.First();
			for(int i = 0; i < this.stock.Length; i++) {
				if(this.stock[i].price == null || !this.stock[i].price.Any()) {
					continue;
				}
				if(cheapestInfo.price == null || !cheapestInfo.price.Any() || cheapestInfo.price.First().unitPrice > this.stock[i].price.First().unitPrice) {
					cheapestInfo = this.stock[i];
				}
			}
			return cheapestInfo;
		}

		public decimal GetStock() {
			if(this.stockField == null || !this.stockField.Any()) {
				return 0;
			}

			var stock = this.GetCheapestStockInfo();
			if(stock.quantity == null) {
				return 0;
			}

			return stock.quantity.Value;
		}

		public decimal GetUnitPrice() {
			if(this.stockField == null || !this.stockField.Any()) {
				return 0;
			}

			var stock = this.GetCheapestStockInfo();
			if(stock.price == null || !stock.price.Any() || stock.price.First().unitPrice == null) {
				return 0;
			}
			return stock.price.First().unitPrice.Value;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SearchByKeyword.api.webService.action.userweb/xsd")]
	public class SearchByKeywordStock {

		private decimal? mOQField;

		private bool mOQFieldSpecified;

		private decimal? sPQField;

		private bool sPQFieldSpecified;

		private decimal? leadTimeField;

		private bool leadTimeFieldSpecified;

		private SearchByKeywordPrice[] priceField;

		private decimal? quantityField;

		private bool quantityFieldSpecified;

		private string selectField;

		private string stockAreaField;

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
		public decimal? MOQ {
			get {
				return this.mOQField;
			}
			set {
				this.mOQField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MOQSpecified {
			get {
				return this.mOQFieldSpecified;
			}
			set {
				this.mOQFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
		public decimal? SPQ {
			get {
				return this.sPQField;
			}
			set {
				this.sPQField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SPQSpecified {
			get {
				return this.sPQFieldSpecified;
			}
			set {
				this.sPQFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
		public decimal? leadTime {
			get {
				return this.leadTimeField;
			}
			set {
				this.leadTimeField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool leadTimeSpecified {
			get {
				return this.leadTimeFieldSpecified;
			}
			set {
				this.leadTimeFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("price", IsNullable=true, Order=3)]
		public SearchByKeywordPrice[] price {
			get {
				return this.priceField;
			}
			set {
				this.priceField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
		public decimal? quantity {
			get {
				return this.quantityField;
			}
			set {
				this.quantityField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool quantitySpecified {
			get {
				return this.quantityFieldSpecified;
			}
			set {
				this.quantityFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
		public string select {
			get {
				return this.selectField;
			}
			set {
				this.selectField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
		public string stockArea {
			get {
				return this.stockAreaField;
			}
			set {
				this.stockAreaField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SearchByKeyword.api.webService.action.userweb/xsd")]
	public class SearchByKeywordPrice {

		private decimal? priceBreakField;

		private bool priceBreakFieldSpecified;

		private decimal? unitPriceField;

		private bool unitPriceFieldSpecified;

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
		public decimal? priceBreak {
			get {
				return this.priceBreakField;
			}
			set {
				this.priceBreakField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool priceBreakSpecified {
			get {
				return this.priceBreakFieldSpecified;
			}
			set {
				this.priceBreakFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
		public decimal? unitPrice {
			get {
				return this.unitPriceField;
			}
			set {
				this.unitPriceField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool unitPriceSpecified {
			get {
				return this.unitPriceFieldSpecified;
			}
			set {
				this.unitPriceFieldSpecified = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="doExecute", WrapperNamespace="http://SearchByKeyword.api.webService.action.userweb", IsWrapped=true)]
	public class doExecuteRequest {

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SearchByKeyword.api.webService.action.userweb", Order=0)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string strPartnerID;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SearchByKeyword.api.webService.action.userweb", Order=1)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string strKeyword;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SearchByKeyword.api.webService.action.userweb", Order=2)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public decimal? StartingRecords;

		public doExecuteRequest() {
		}

		public doExecuteRequest(string strPartnerID, string strKeyword, decimal? StartingRecords) {
			this.strPartnerID = strPartnerID;
			this.strKeyword = strKeyword;
			this.StartingRecords = StartingRecords;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName="doExecuteResponse", WrapperNamespace="http://SearchByKeyword.api.webService.action.userweb", IsWrapped=true)]
	public class doExecuteResponse {

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SearchByKeyword.api.webService.action.userweb", Order=0)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public SearchByKeywordResponse @return;

		public doExecuteResponse() {
		}

		public doExecuteResponse(SearchByKeywordResponse @return) {
			this.@return = @return;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class SearchByKeywordPortTypeClient : System.ServiceModel.ClientBase<SearchByKeywordPortType>, SearchByKeywordPortType {

		public SearchByKeywordPortTypeClient() {
		}

		public SearchByKeywordPortTypeClient(string endpointConfigurationName) : 
				base(endpointConfigurationName) {
		}

		public SearchByKeywordPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}

		public SearchByKeywordPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}

		public SearchByKeywordPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(binding, remoteAddress) {
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		Renrano.Soap.ChipOne.SearchByKeyword.doExecuteResponse Renrano.Soap.ChipOne.SearchByKeyword.SearchByKeywordPortType.doExecute(Renrano.Soap.ChipOne.SearchByKeyword.doExecuteRequest request) {
			return base.Channel.doExecute(request);
		}

		public SearchByKeywordResponse doExecute(string strPartnerID, string strKeyword, decimal? StartingRecords) {
			Renrano.Soap.ChipOne.SearchByKeyword.doExecuteRequest inValue = new Renrano.Soap.ChipOne.SearchByKeyword.doExecuteRequest();
			inValue.strPartnerID = strPartnerID;
			inValue.strKeyword = strKeyword;
			inValue.StartingRecords = StartingRecords;
			Renrano.Soap.ChipOne.SearchByKeyword.doExecuteResponse retVal = ((Renrano.Soap.ChipOne.SearchByKeyword.SearchByKeywordPortType)(this)).doExecute(inValue);
			return retVal.@return;
		}
	}
}
