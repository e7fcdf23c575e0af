namespace TelreBex
{
    /// <summary>The chime played before an announcement (Music/Ding/dingN.wav); the number is the Global "dingType" setting.</summary>
    public enum EDingType
    {
        None = 0,
        Ding1 = 1,
        Ding2 = 2,
        Ding3 = 3,
        Ding4 = 4,
        Ding5 = 5,
        Ding6 = 6
    }

    /// <summary>The clip language of an announcement; numbered like the voice types (1 Mandarin, 2 Cantonese, 3 English).</summary>
    public enum EMusicType
    {
        None = 0,
        Chinese = 1,
        Yue = 2,
        English = 3
    }
}
