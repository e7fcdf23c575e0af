/*
 * Loads a native library and looks up its exports, through kernel32 on Windows and through libdl
 * when the runtime reports a Unix platform. Native handles stay in a shared list, and callers only
 * receive the list index, which fits in an int. Entry 0 is a zero placeholder, so index 0 can mean
 * failure. @new and delete allocate and free the unmanaged record that holds such an index.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace syvaTra
{
    /// <summary>
    /// The dynamic loader under CallPadApi: Windows' LoadLibrary/GetProcAddress/FreeLibrary, or
    /// libdl's dlopen/dlsym/dlclose where Mono runs on Linux. The loader keeps a handle in an int,
    /// so a handle here is the index of the library's native handle in a table (0: none).
    /// </summary>
    internal static unsafe class LibraryLoader
    {
        private static readonly bool Unix = Environment.OSVersion.Platform == PlatformID.Unix;
        private static readonly List<IntPtr> handles = new List<IntPtr> { IntPtr.Zero };

        [DllImport("kernel32", EntryPoint = "LoadLibraryW", CharSet = CharSet.Unicode)]
        private static extern IntPtr WinLoadLibrary(string path);

        [DllImport("kernel32", EntryPoint = "GetProcAddress", CharSet = CharSet.Ansi)]
        private static extern IntPtr WinGetProcAddress(IntPtr module, string name);

        [DllImport("kernel32", EntryPoint = "FreeLibrary")]
        private static extern int WinFreeLibrary(IntPtr module);

        [DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string path, int flags);

        [DllImport("libdl.so.2")]
        private static extern IntPtr dlsym(IntPtr handle, string name);

        [DllImport("libdl.so.2")]
        private static extern int dlclose(IntPtr handle);

        public static uint LoadLibrary(string path)
        {
            // Both loaders return a zero pointer on failure, which becomes index 0 without adding
            // to the list.
            IntPtr h = Unix ? dlopen(path, 2) : WinLoadLibrary(path);
            if (h == IntPtr.Zero)
                return 0;
            lock (handles)
            {
                handles.Add(h);
                return (uint)(handles.Count - 1);
            }
        }

        public static IntPtr GetProcAddress(uint h, string name)
        {
            IntPtr module;
            lock (handles)
                module = handles[(int)h];
            return Unix ? dlsym(module, name) : WinGetProcAddress(module, name);
        }

        public static int FreeLibrary(uint h)
        {
            IntPtr module;
            lock (handles)
            {
                module = handles[(int)h];
                // The slot is zeroed rather than removed, so indexes handed out earlier keep
                // pointing at the same libraries.
                handles[(int)h] = IntPtr.Zero;
            }
            // dlclose returns 0 on success, so the result is mapped to 1 to match FreeLibrary's
            // nonzero success.
            return Unix ? (dlclose(module) == 0 ? 1 : 0) : WinFreeLibrary(module);
        }

        public static nyDllLoader* @new()
        {
            // AllocHGlobal memory is not zeroed, hence the explicit hModule reset; the record has
            // to be released with delete.
            nyDllLoader* p = (nyDllLoader*)Marshal.AllocHGlobal(sizeof(nyDllLoader));
            p->hModule = 0;
            return p;
        }

        public static void delete(void* p)
        {
            Marshal.FreeHGlobal((IntPtr)p);
        }
    }
}
