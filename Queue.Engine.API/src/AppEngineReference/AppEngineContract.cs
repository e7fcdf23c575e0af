namespace Queue.Engine.API.AppEngineReference {
    using Queue.Helper;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AppEngineReference.AppEngineContract")]
    public interface AppEngineContract {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AppEngineContract/Exec", ReplyAction="http://tempuri.org/AppEngineContract/ExecResponse")]
        System.String Exec(System.String svcName, System.String[] svcArgs);
    }
}
