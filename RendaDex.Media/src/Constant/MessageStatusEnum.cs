namespace RendaDex.Media.Constant
{
    /// <summary>The state column of the messages table: stored and waiting, or popped by a reader.</summary>
    public enum MessageStatusEnum
    {
        Ready = 0,
        Popup = 1
    }
}
