namespace Queue.Engine.API.ServiceReference {
    using Queue.Helper;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference.AppEngineContract")]
    public interface AppEngineContract {
        
        /// <summary>
        ///远程执行方法.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AppEngineContract/Exec", ReplyAction="http://tempuri.org/AppEngineContract/ExecResponse")]
        System.String Exec(System.String svcName, System.Collections.Generic.List<System.String> svcArgs);
    }
}
