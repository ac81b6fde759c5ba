namespace RpsConfigurationServices.Service_References.WylessProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum Protocol {
        
        /// <remarks/>
        TCP,
        
        /// <remarks/>
        UDP,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WylessProxy.DeviceCommunicationWebServiceSoap")]
    public interface DeviceCommunicationWebServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Echo", ReplyAction="*")]
        string Echo(string input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Echo", ReplyAction="*")]
        System.Threading.Tasks.Task<string> EchoAsync(string input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/OpenSession", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OpenSessionResponse OpenSession(OpenSessionInput openSessionInput);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/OpenSession", ReplyAction="*")]
        System.Threading.Tasks.Task<OpenSessionResponse> OpenSessionAsync(OpenSessionInput openSessionInput);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendCommand", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendCommandResponse SendCommand(SendCommandInput sendCommandInput);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendCommand", ReplyAction="*")]
        System.Threading.Tasks.Task<SendCommandResponse> SendCommandAsync(SendCommandInput sendCommandInput);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CloseSession", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CloseSessionResponse CloseSession(CloseSessionInput closeSessionInput);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CloseSession", ReplyAction="*")]
        System.Threading.Tasks.Task<CloseSessionResponse> CloseSessionAsync(CloseSessionInput closeSessionInput);
    }
}
