/*
 * Releases a natively allocated loader on disposal: Dispose() calls FreeLoader, which frees the
 * library handle in the loader's first field and then deletes the loader.
 */
using System;

namespace syvaTra
{
    public partial class CallPadApi : IDisposable
    {
        private unsafe nyDllLoader* pLoader;

        private unsafe void FreeLoader()
        {
            uint h;
            nyDllLoader* n;
            nyDllLoader* p = this.pLoader;
            if (p != null)
            {
                n = p;
                // The handle is the loader's first 32-bit field, and zero means no library is
                // held, so FreeLibrary is skipped.
                h = (uint)(*(int*)n);
                if (h != 0u)
                {
                    LibraryLoader.FreeLibrary(h);
                }
                LibraryLoader.delete(n);
                // Clearing the pointer makes a repeated Dispose do nothing.
                this.pLoader = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                FreeLoader();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
