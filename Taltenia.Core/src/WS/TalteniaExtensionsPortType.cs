namespace Taltenia.Core.WS {
    
    
    /// <remarks/>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.example/", ConfigurationName="Taltenia.Core.WS.TalteniaExtensionsPortType")]
    public interface TalteniaExtensionsPortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.example/listExtensions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Extension[] listExtensions(string version);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.example/coreVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string coreVersion();
    }
}
