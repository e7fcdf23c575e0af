namespace NORTATRO.HWG.Server.Common
{
    /// <summary>
    /// Stands where the product decodes its DES-encrypted settings. Its only caller,
    /// OnlineCount, decodes the stored number of users allowed online: a licence-like limit whose
    /// value the code hides. No decoder and no key are written here: Decrypt gives the refusing
    /// answer, 0 (no one allowed online), whatever is stored.
    /// </summary>
    public static class DESEncrypt
    {
        public static long Decrypt(string text)
        {
            return 0;
        }
    }
}
