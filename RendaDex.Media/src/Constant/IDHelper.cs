/*
 * Hands out strictly increasing IDs across threads: a millisecond timestamp shifted left 12 bits,
 * or the last issued ID plus one when the timestamp is not larger.
 */
using System;
using System.Threading;

namespace RendaDex.Media.Constant
{
    /// <summary>
    /// Makes new numeric IDs: the time in milliseconds since 2000-01-01, times 4096, plus a counter.
    /// </summary>
    public static class IDHelper
    {
        private static readonly DateTime Epoch = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private static long _last;

        public static long NewID()
        {
            return NewID(DateTime.Now);
        }

        public static long NewID(DateTime time)
        {
            long candidate = (long)(time.ToUniversalTime() - Epoch).TotalMilliseconds << 12;
            while (true)
            {
                long last = Interlocked.Read(ref _last);
                // Two calls in the same millisecond with candidate 20480 get 20480 and then 20481.
                long next = candidate > last ? candidate : last + 1;
                // Retries when another thread changed _last between the read and the swap.
                if (Interlocked.CompareExchange(ref _last, next, last) == last)
                    return next;
            }
        }
    }
}
