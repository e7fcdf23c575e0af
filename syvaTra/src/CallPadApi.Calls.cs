/*
 * Wraps the pad library's exports as managed methods. The constructor loads the library through
 * LibraryLoader and keeps the loader record in pLoader. Every public method then goes through
 * Call<T>, which resolves the export by name on first use, caches the delegate and casts it to the
 * signature that method needs. Each int answer becomes a bool by comparing it with zero.
 * GetResponseCommand is the one exception: it reads back an ANSI string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace syvaTra
{
    /// <summary>
    /// The pad library's calls. The constructor opens CallPad.dll from the given folder through the
    /// loader; each member passes its call on to the library's function of the same name, whose
    /// nonzero answer means success. A function the library lacks, or a library that did not
    /// open, gives EntryPointNotFoundException when called.
    /// </summary>
    public partial class CallPadApi
    {
        public const string LibraryName = "CallPad.dll";

        private readonly Dictionary<string, Delegate> calls = new Dictionary<string, Delegate>();

        /// <summary>
        /// Every signature uses stdcall and passes string arguments as ANSI char pointers; a byte
        /// travels as an unsigned 8-bit value and an int as 32 bits.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        private delegate int Fn();
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        private delegate int FnB(byte a);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        private delegate int FnBI(byte a, int b);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        private delegate int FnBB(byte a, byte b);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        private delegate int FnBS(byte a, string b);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        private delegate int FnBSI(byte a, string b, int c);
        /// <summary>
        /// FnResponse returns a pointer to a native string and takes four int pointers shared with
        /// the library, so it and its caller need an unsafe context.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        private unsafe delegate IntPtr FnResponse(int* address, int* v, int* type, int* pjResult);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        private delegate int FnIISBB(int a, int b, string c, byte d, byte e);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        private delegate int FnIIIIIS(int a, int b, int c, int d, int e, string f);

        /// <summary>
        /// A failed load raises nothing here, because LibraryLoader.LoadLibrary returns 0 on
        /// failure; the failure only shows when Call finds hModule is 0 and throws for every name.
        /// </summary>
        public unsafe CallPadApi(string folder)
        {
            pLoader = LibraryLoader.@new();
            // The table index handed back as uint is stored as int; 0 means no library.
            pLoader->hModule = (int)LibraryLoader.LoadLibrary(Path.Combine(folder, LibraryName));
        }

        private unsafe T Call<T>(string name) where T : Delegate
        {
            // A null pLoader is treated as disposed, so a call after that throws before it touches
            // the handle table.
            if (pLoader == null)
                throw new ObjectDisposedException(nameof(CallPadApi));
            // The lock makes the lookup and the insert into calls one step, so two threads asking
            // for the same export resolve it once between them.
            lock (calls)
            {
                Delegate d;
                if (!calls.TryGetValue(name, out d))
                {
                    IntPtr p = pLoader->hModule == 0 ? IntPtr.Zero : LibraryLoader.GetProcAddress((uint)pLoader->hModule, name);
                    if (p == IntPtr.Zero)
                        throw new EntryPointNotFoundException(LibraryName + ": " + name);
                    // The cache is keyed by name only, so an export must always be asked for with
                    // the same delegate type; asking with another T would return the first
                    // delegate and fail the cast below.
                    calls[name] = d = Marshal.GetDelegateForFunctionPointer(p, typeof(T));
                }
                return (T)d;
            }
        }

        public bool Connect(byte comport) { return Call<FnB>("Connect")(comport) != 0; }
        public bool Disconnect() { return Call<Fn>("Disconnect")() != 0; }
        public bool ScanDevice(byte address, int waitPersons) { return Call<FnBI>("ScanDevice")(address, waitPersons) != 0; }

        /// <summary>The pending command of pad *address (any pad when 0), with its values; "" when none.</summary>
        public unsafe string GetResponseCommand(int* address, int* v, int* type, int* pjResult)
        {
            // Marshal.PtrToStringAnsi gives null for a zero pointer, which ?? turns into an empty
            // string; the four pointers must point at writable ints for the whole call.
            return Marshal.PtrToStringAnsi(Call<FnResponse>("GetResponseCommand")(address, v, type, pjResult)) ?? "";
        }

        public bool setNumber(byte address, string number, int bltime) { return Call<FnBSI>("setNumber")(address, number, bltime) != 0; }
        public bool setLoginInfo(byte address, string info) { return Call<FnBS>("setLoginInfo")(address, info) != 0; }
        public bool CallPadClearHistoryRecord(byte address) { return Call<FnB>("CallPadClearHistoryRecord")(address) != 0; }
        public bool CallPadreponse(byte address, string cmd) { return Call<FnBS>("CallPadreponse")(address, cmd) != 0; }
        public bool CallPad_LcdLine1Send(byte address, string content) { return Call<FnBS>("CallPad_LcdLine1Send")(address, content) != 0; }
        public bool Apprisemachine_sendStar(byte address, byte star) { return Call<FnBB>("Apprisemachine_sendStar")(address, star) != 0; }
        public bool Apprisemachine_sendApriseTimeout(byte address, int timeout) { return Call<FnBI>("Apprisemachine_sendApriseTimeout")(address, timeout) != 0; }
        public bool Apprisemachine_welcome(byte address) { return Call<FnB>("Apprisemachine_welcome")(address) != 0; }
        public bool Apprisemachine_apprise(byte address) { return Call<FnB>("Apprisemachine_apprise")(address) != 0; }
        public bool SendContent(int ledAddress, int lineNo, string content, byte align, byte rowlen) { return Call<FnIISBB>("SendContent")(ledAddress, lineNo, content, align, rowlen) != 0; }
        public bool COMP_Led_SendContent(int ledAddress, int x, int y, int w, int h, string content) { return Call<FnIIIIIS>("COMP_Led_SendContent")(ledAddress, x, y, w, h, content) != 0; }
    }
}
