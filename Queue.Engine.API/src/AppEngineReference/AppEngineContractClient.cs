namespace Queue.Engine.API.AppEngineReference {
    using Queue.Helper;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AppEngineContractClient : System.ServiceModel.ClientBase<Queue.Engine.API.AppEngineReference.AppEngineContract>, Queue.Engine.API.AppEngineReference.AppEngineContract {
        
        public AppEngineContractClient() {
        }
        
        public AppEngineContractClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AppEngineContractClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AppEngineContractClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AppEngineContractClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.String Exec(System.String svcName, System.String[] svcArgs) {
            return base.Channel.Exec(svcName, svcArgs);
        }
    }
}
