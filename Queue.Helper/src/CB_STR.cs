namespace Queue.Helper
{
    /// <summary>
    /// A callback taking one string: TextBoxTraceListener hands Write to the text box's thread
    /// with it (written for this build).
    /// </summary>
    public delegate void CB_STR(string message);
}
