using System;

namespace Queue.Helper
{
    /// <summary>
    /// The exception the queue code throws for its own errors (written for this build: the first
    /// commit uses it everywhere and defines it nowhere). The message is a format string when
    /// arguments are given.
    /// </summary>
    [Serializable]
    public class ExSys : Exception
    {
        public ExSys(string message)
            : base(message)
        {
        }

        public ExSys(string format, params object[] args)
            : base(args == null || args.Length == 0 ? format : string.Format(format, args))
        {
        }
    }
}
