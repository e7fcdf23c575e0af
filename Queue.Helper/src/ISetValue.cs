namespace Queue.Helper
{
    /// <summary>
    /// Sets one property of an object without knowing its types (written for this build):
    /// SetterWrapper implements it and the data layer fills entities through it.
    /// </summary>
    public interface ISetValue
    {
        void Set(object target, object val);
    }
}
