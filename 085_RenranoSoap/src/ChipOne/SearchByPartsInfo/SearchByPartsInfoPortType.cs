namespace Renrano.Soap.ChipOne.SearchByPartsInfo
{
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://SearchByPartsInfo.api.webService.action.userweb", ConfigurationName = "Renrano.Soap.ChipOne.SearchByPartsInfo.SearchByPartsInfoPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface SearchByPartsInfoPortType
    {
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action = "urn:doExecute", ReplyAction = "urn:doExecuteResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(SearchByPartsInfoException), Action = "urn:doExecuteSearchByPartsInfoException", Name = "SearchByPartsInfoException")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "return")]
        doExecuteResponse doExecute(doExecuteRequest request);
    }
}
