/*
 * Keeps a process-wide list of ProcessObj instances keyed by WinNumber, and each method here locks
 * on the list itself. AddProcess replaces an entry that has the same WinNumber, Find looks one up,
 * and both Remove overloads drop one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TelreBex
{
    public class VirtualProcHelper
    {
        public static ProcessObj Find(string winNumber)
        {
            lock (Objs)
            {
                // Returns the first match or null. The caller gets the shared instance from the
                // list, not a copy.
                var thevo = Objs.Where(o=>o.WinNumber == winNumber);
                if (thevo.Count() > 0)
                {
                    return thevo.First();
                }
            }
            return null;
        }

        public static List<ProcessObj> Objs = new List<ProcessObj>();

        public static void AddProcess(ProcessObj obj)
        {
            lock (Objs)
            {
                bool isFind = false;
                // The scan runs from the end and replaces only the last matching entry. The new
                // object goes to the end of the list, not to the old position.
                for (int i = Objs.Count - 1; i >= 0; i--)
                {
                    if (Objs[i].WinNumber == obj.WinNumber)
                    {
                        Objs.RemoveAt(i);
                        Objs.Add(obj);
                        isFind = true;
                        break;
                    }
                }
                if (!isFind)
                {
                    Objs.Add(obj);
                }
            }
        }

        public static void Remove(ProcessObj h)
        {
            lock (Objs)
            {
                // Matching is by WinNumber, not by reference, so this removes the last entry with
                // the same number even if it is a different object.
                for (int i = Objs.Count - 1; i >= 0; i--)
                {
                    if (Objs[i].WinNumber == h.WinNumber)
                    {
                        Objs.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        public static void Remove(string winNumber)
        {
            lock (Objs)
            {
                for (int i = Objs.Count - 1; i >= 0; i--)
                {
                    if (Objs[i].WinNumber == winNumber)
                    {
                        Objs.RemoveAt(i);
                        break;
                    }
                }
            }
        }
    }
}
