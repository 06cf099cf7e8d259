namespace Renrano.Soap.ChipOne.SearchByBom
{
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://SearchByBom.api.webService.action.userweb", ConfigurationName = "Renrano.Soap.ChipOne.SearchByBom.SearchByBomPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface SearchByBomPortType
    {
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action = "urn:doExecute", ReplyAction = "urn:doExecuteResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownType(typeof(Exception))]
        [System.ServiceModel.FaultContractAttribute(typeof(SearchByBomException), Action = "urn:doExecuteSearchByBomException", Name = "SearchByBomException")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "return")]
        doExecuteResponse doExecute(doExecuteRequest request);

        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action = "urn:getMsgAsString", ReplyAction = "urn:getMsgAsStringResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownType(typeof(Exception))]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "return")]
        getMsgAsStringResponse getMsgAsString(getMsgAsStringRequest request);
    }
}
