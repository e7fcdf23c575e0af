/*
 * Implements AppEngineContract by passing a named service call and its arguments to
 * AppEngineServerHelper.Exec and returning its string result, tracing the call when App.LogEnable
 * is set.
 */
namespace Queue.Engine
{
    using Queue.Helper;
    using System;

    public class AppEngine : AppEngineContract
    {
        public string Exec(string svcName, string[] svcArgs)
        {
            try
            {
                if (App.LogEnable)
                {
                    NTrace.LogMessage("svcName={0},svcArgs={1}", new object[] { svcName, svcArgs });
                }
                return AppEngineServerHelper.Exec(svcName, svcArgs);
            }
            catch (Exception exception)
            {
                // Errors are logged whether or not App.LogEnable is set, then rethrown to the
                // caller.
                NTrace.LogError(exception);
                throw exception;
            }
        }
    }
}
