namespace Renrano.Soap.ChipOne.SearchByKeyword
{
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://SearchByKeyword.api.webService.action.userweb", ConfigurationName = "Renrano.Soap.ChipOne.SearchByKeyword.SearchByKeywordPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface SearchByKeywordPortType
    {
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action = "urn:doExecute", ReplyAction = "urn:doExecuteResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(SearchByKeywordException), Action = "urn:doExecuteSearchByKeywordException", Name = "SearchByKeywordException")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "return")]
        doExecuteResponse doExecute(doExecuteRequest request);
    }
}
