namespace syvaTra
{
    /// <summary>
    /// The loader record of the pad library, made by LibraryLoader.@new and freed by LibraryLoader.delete: its
    /// first int is the library handle from LibraryLoader.LoadLibrary (0 when the library was not opened).
    /// </summary>
    internal struct nyDllLoader
    {
        public int hModule;
    }
}
