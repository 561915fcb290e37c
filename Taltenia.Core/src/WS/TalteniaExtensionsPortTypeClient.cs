namespace Taltenia.Core.WS {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TalteniaExtensionsPortTypeClient : System.ServiceModel.ClientBase<Taltenia.Core.WS.TalteniaExtensionsPortType>, Taltenia.Core.WS.TalteniaExtensionsPortType {
        
        /// <remarks/>
        public TalteniaExtensionsPortTypeClient() {
        }
        
        /// <remarks/>
        public TalteniaExtensionsPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public TalteniaExtensionsPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public TalteniaExtensionsPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public TalteniaExtensionsPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public Extension[] listExtensions(string version) {
            return base.Channel.listExtensions(version);
        }
        
        /// <remarks/>
        public string coreVersion() {
            return base.Channel.coreVersion();
        }
    }
}
