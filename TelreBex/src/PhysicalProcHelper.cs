/*
 * Tracks business handling in progress per caller address in a shared static list, with one entry
 * per address when objects are added through AddProcess. All methods lock on the list and match
 * only on CallAddress. A missing address means no entry: Find returns null and Remove does
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TelreBex
{
    /// <summary>
    /// 业务办理
    /// </summary>
    public static class PhysicalProcHelper
    {
        /// <summary>
        ///  业务办理队列
        /// </summary>
        public static List<ProcessObj> Objs = new List<ProcessObj>();

        public static ProcessObj Find(int callAddres)
        {
            lock (Objs)
            {
                // Where is lazy, so Count and First run inside the lock and return the first
                // object with that address, or null.
                var objs = Objs.Where(o => o.CallAddress == callAddres);
                if (objs.Count() > 0)
                {
                    return objs.First();
                }
                return null;
            }
        }

        public static void AddProcess(ProcessObj obj)
        {
            bool b = false;
            lock (Objs)
            {
                //判断队列中是否有当前的呼叫器地址
                for (int i = Objs.Count - 1; i >= 0; i--)
                {
                    // A matching entry is removed and the new object appended, so the replaced
                    // entry moves to the end; setting b skips the second append below.
                    if (Objs[i].CallAddress == obj.CallAddress)
                    {
                        Objs.RemoveAt(i);
                        Objs.Add(obj);
                        b = true;
                        break;
                    }
                }
                //如果队列中没有呼叫器地址，则进行增加
                if (!b)
                {
                    Objs.Add(obj);
                }
            }
        }

        public static void Remove(ProcessObj h)
        {
            lock (Objs)
            {
                // Scans backward and removes only the last entry with the same address, then
                // stops.
                for (int i = Objs.Count - 1; i >= 0; i--)
                {
                    if (Objs[i].CallAddress == h.CallAddress)
                    {
                        Objs.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        public static void Remove(int calladdress)
        {
            lock (Objs)
            {
                // Same backward single removal as the overload above, keyed by the address alone.
                for (int i = Objs.Count - 1; i >= 0; i--)
                {
                    if (Objs[i].CallAddress == calladdress)
                    {
                        Objs.RemoveAt(i);
                        break;
                    }
                }
            }
        }
    }
}
