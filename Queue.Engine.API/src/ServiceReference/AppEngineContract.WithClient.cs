namespace Queue.Engine.API.ServiceReference {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference.AppEngineContract")]
    public interface AppEngineContract {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AppEngineContract/Exec", ReplyAction="http://tempuri.org/AppEngineContract/ExecResponse")]
        string Exec(string svcName, System.Collections.Generic.List<string> svcArgs);
    }
    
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
        
        public string Exec(string svcName, System.Collections.Generic.List<string> svcArgs) {
            return base.Channel.Exec(svcName, svcArgs);
        }
    }
}
