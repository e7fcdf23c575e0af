using System;
using Queue.Helper;

namespace LogHelper
{
    /// <summary>
    /// The log the queue code writes its caught exceptions to (written for this build: called as
    /// LogHelper.Log.Error, or Log.Error under "using LogHelper;", and defined nowhere). Entries go
    /// through NTrace, so they reach the listeners NTrace has: the daily file and the log box.
    /// </summary>
    public static class Log
    {
        public static void Error<T>(T error)
        {
            NTrace.LogError(Convert.ToString(error));
        }

        public static void Debug(string message)
        {
            NTrace.LogMessage(message);
        }
    }
}
