namespace syvaTra
{
    /// <summary>
    /// The loader record of the pad library, made by Module1.@new and freed by Module1.delete: its
    /// first int is the library handle from Module1.LoadLibrary (0 when the library was not opened).
    /// </summary>
    internal struct nyDllLoader
    {
        public int hModule;
    }
}
