namespace Queue.Engine
{
    using System.ServiceModel;

    /// <summary>
    /// The server side of the engine's contract: every client command is one Exec call.
    /// </summary>
    [ServiceContract]
    public interface AppEngineContract
    {
        [OperationContract]
        string Exec(string svcName, string[] svcArgs);
    }
}
