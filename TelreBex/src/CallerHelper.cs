/*
 * Keeps an in-memory registry of logged-in callers, matched only by CallAddress, plus a map of
 * per-call flags; both are shared static state. Every method locks on the collection it touches.
 * AddCaller replaces any entry with the same address, which keeps one entry per address when
 * callers are added through it, and Find and both Remove overloads act on a single entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TelreBex
{
    /// <summary>
    ///  呼叫站
    /// </summary>
    public static class CallerHelper
    {
        /// <summary>
        /// 登入的呼叫站
        /// </summary>
        public static List<CallerObj> Callers = new List<CallerObj>();

        public static CallerObj Find(int calladdress)
        {
            lock (Callers)
            {
                // Where is lazy, so Count and First both run inside the lock; the result is the
                // first caller with that address, or null when none matches.
                var objs = Callers.Where(o => o.CallAddress == calladdress);
                if (objs.Count() > 0)
                {
                    return objs.First();
                }
                return null;
            }
        }

        public static void AddCaller(CallerObj obj)
        {
            lock (Callers)
            {
                // An existing entry is removed and the new object is appended rather than updated
                // in place, so the replaced caller moves to the end of the list.
                var objs = Callers.Where(o => o.CallAddress == obj.CallAddress);
                if (objs.Count() > 0)
                {
                    Callers.Remove(objs.First());
                }
                Callers.Add(obj);
            }
        }

        public static void Remove(CallerObj obj)
        {
            lock (Callers)
            {
                // Scanning from the end stops at the last matching entry and removes only that
                // one; a missing address leaves the list unchanged.
                for (int i = Callers.Count - 1; i >= 0; i--)
                {
                    if (Callers[i].CallAddress == obj.CallAddress)
                    {
                        Callers.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        public static void Remove(int calladdress)
        {
            lock (Callers)
            {
                for (int i = Callers.Count - 1; i >= 0; i--)
                {
                    if (Callers[i].CallAddress == calladdress)
                    {
                        Callers.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// One flag per callID; an id that was never stored reads as false through
        /// ClearCall_FindClear.
        /// </summary>
        private static Dictionary<int, bool> ClearCall = new Dictionary<int, bool>();

        /// <summary>
        /// Inserts or overwrites, so calling twice for the same callID keeps only the latest flag.
        /// </summary>
        public static void ClearCall_IfExistsAdd(int callID, bool b)
        {
            lock (ClearCall)
            {
                if (ClearCall.ContainsKey(callID))
                {
                    ClearCall[callID] = b;
                }
                else
                {
                    ClearCall.Add(callID, b);
                }
            }
        }

        public static bool ClearCall_FindClear(int callID)
        {
            lock (ClearCall)
            {
                if (ClearCall.ContainsKey(callID))
                {
                    return ClearCall[callID];
                }
            }
            return false;
        }

    }
}
