namespace Renrano.Soap.ChipOne.SearchByC1SPartNumber
{
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://SearchByC1SPartNumber.api.webService.action.userweb", ConfigurationName = "Renrano.Soap.ChipOne.SearchByC1SPartNumber.SearchByC1SPartNumberPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface SearchByC1SPartNumberPortType
    {
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action = "urn:doExecute", ReplyAction = "urn:doExecuteResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(SearchByC1SPartNumberException), Action = "urn:doExecuteSearchByC1SPartNumberException", Name = "SearchByC1SPartNumberException")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "return")]
        doExecuteResponse doExecute(doExecuteRequest request);
    }
}
