namespace Queue.Engine.API.ServiceReference {
    using Queue.Helper;
    
    
    /// <summary>
    ///AppEngine的客户端,远程调用服务端的功能.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AppEngineContractClient : System.ServiceModel.ClientBase<Queue.Engine.API.ServiceReference.AppEngineContract>, Queue.Engine.API.ServiceReference.AppEngineContract {
        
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
        
        public System.String Exec(System.String svcName, System.Collections.Generic.List<System.String> svcArgs) {
            return base.Channel.Exec(svcName, svcArgs);
        }
    }
}
