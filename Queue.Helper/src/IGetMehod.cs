namespace Queue.Helper
{
    /// <summary>
    /// Calls one reader Get method by column index without knowing its types (written for this
    /// build): ReaderGetMethodWrapper implements it.
    /// </summary>
    public interface IGetMehod
    {
        object GetMethod(object target, int i);
    }
}
