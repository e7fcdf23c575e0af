/*
 * Carries the fields of one sound-play request and renders them as a single space-separated
 * command line.
 */
namespace RendaDex.Media.Model.API
{
    /// <summary>An announcement forwarded to a sound server (POST /API/SoundPlay).</summary>
    public class SoundAPIModel
    {
        public string VoiceFormat { get; set; }
        public string Ticket { get; set; }
        public string Window { get; set; }
        public string WinName { get; set; }
        public string Name { get; set; }
        public int Interval { get; set; }
        public int DingType { get; set; }
        public int VoiceType { get; set; }

        public string ToCmdString()
        {
            // Values go in unquoted and unescaped in this fixed key order; Ticket A001 and Window
            // 3 give "... ticket=A001 window=3 ...", and a null string field leaves its key with
            // nothing after the equals sign.
            return string.Format("SoundPlay format={0} ticket={1} window={2} winName={3} name={4} interval={5} ding={6} voiceType={7}",
                VoiceFormat, Ticket, Window, WinName, Name, Interval, DingType, VoiceType);
        }
    }
}
